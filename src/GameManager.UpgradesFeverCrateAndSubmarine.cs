/*
 * Lets the player buy the next tier of three upgrade tracks, charging coins or diamonds held as
 * numeric strings in PlayerPrefs, then refreshes that track's shop row. Each handler keeps a
 * purchase counter (AtomicFeverCoins, CrateQualityCoins, SubmarineCoins), a current-level key and
 * one flag per tier that blocks buying that tier twice. The counter decides whether the coin
 * branch or the diamond branch runs, and after the attempt it also picks the next price and
 * description strings. Those strings are written back to PlayerPrefs and then copied into the
 * upgrade UI arrays at fixed slots: 9, 3 and 2. When nothing is affordable, storePopUp is shown
 * instead.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Coin tiers cost 300M, 750M and 1.9B and set AtomicFever to 6, 7 and 8. Diamond tiers cost 15
	/// and 30 and set it to 9 and 10. The rest of the method rewrites slot 9 of the upgrade row
	/// from the updated counter.
	/// </summary>
	public void AtomicFeverCoinsClick()
    {
		// Coins are used only while the counter is 0, 1 or 2. Inside, the else-if chain takes the
		// first tier whose flag is still 0 and whose price is met. For example, with 800M coins
		// and AtomicFever1 unset, tier 1 is bought for 300M, not tier 2.
		if (PlayerPrefs.GetInt ("AtomicFeverCoins") >= 0 && PlayerPrefs.GetInt ("AtomicFeverCoins") <= 2)
		{
			if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 300000000 && PlayerPrefs.GetInt ("AtomicFever1") == 0)
			{
				// The balance is parsed again from the stored string rather than reused from the
				// check, so the check and the charge both read the same saved value.
				double earnings = double.Parse (PlayerPrefs.GetString ("gameCoins")) - 300000000;
				PlayerPrefs.SetString ("gameCoins", earnings.ToString ());
				gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
				// The counter is what the price and visibility blocks below read, so it must be
				// raised in the same step as the level and flag. Example: counter 0 with 400M
				// coins becomes counter 1, 100M coins and AtomicFever 6.
				PlayerPrefs.SetInt ("AtomicFeverCoins", PlayerPrefs.GetInt ("AtomicFeverCoins") + 1);
				PlayerPrefs.SetInt ("AtomicFever", 6);
				PlayerPrefs.SetInt ("AtomicFever1", 1);
			}
			else if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 750000000 && PlayerPrefs.GetInt ("AtomicFever2") == 0)
			{
				double earnings = double.Parse (PlayerPrefs.GetString ("gameCoins")) - 750000000;
				PlayerPrefs.SetString ("gameCoins", earnings.ToString ());
				gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
				PlayerPrefs.SetInt ("AtomicFeverCoins", PlayerPrefs.GetInt ("AtomicFeverCoins") + 1);
				PlayerPrefs.SetInt ("AtomicFever", 7);
				PlayerPrefs.SetInt ("AtomicFever2", 1);
			}
			else if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 1900000000 && PlayerPrefs.GetInt ("AtomicFever3") == 0)
			{
				double earnings = double.Parse (PlayerPrefs.GetString ("gameCoins")) - 1900000000;
				PlayerPrefs.SetString ("gameCoins", earnings.ToString ());
				gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
				PlayerPrefs.SetInt ("AtomicFeverCoins", PlayerPrefs.GetInt ("AtomicFeverCoins") + 1);
				PlayerPrefs.SetInt ("AtomicFever", 8);
				PlayerPrefs.SetInt ("AtomicFever3", 1);
			}
			else
			{
				// This runs when the counter is 0–2 but no unbought coin tier is affordable. The
				// diamond tiers are not tried in that case.
				storePopUp.SetActive (true);
			}
		}
		else if(double.Parse(PlayerPrefs.GetString("gameDaimond"))>=15 && PlayerPrefs.GetInt("AtomicFever4") == 0)
		{
			double earnings = double.Parse (PlayerPrefs.GetString ("gameDaimond")) - 15;
			PlayerPrefs.SetString ("gameDaimond", earnings.ToString ());
			gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
			PlayerPrefs.SetInt("AtomicFeverCoins",PlayerPrefs.GetInt("AtomicFeverCoins")+1);
			PlayerPrefs.SetInt("AtomicFever",9);
			PlayerPrefs.SetInt("AtomicFever4",1);
		}
		else if(double.Parse(PlayerPrefs.GetString("gameDaimond"))>=30 && PlayerPrefs.GetInt("AtomicFever5") == 0)
		{
			double earnings = double.Parse (PlayerPrefs.GetString ("gameDaimond")) - 30;
			PlayerPrefs.SetString ("gameDaimond", earnings.ToString ());
			gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
			PlayerPrefs.SetInt("AtomicFeverCoins",PlayerPrefs.GetInt("AtomicFeverCoins")+1);
			PlayerPrefs.SetInt("AtomicFever",10);
			PlayerPrefs.SetInt("AtomicFever5",1);
		}
		else
		{
			storePopUp.SetActive(true);
		}
		// Prices are set from the counter after the purchase, so they describe the next tier. At
		// counters 3 and 4 only the diamond price key changes, and the old coin price string stays
		// stored.
		if(PlayerPrefs.GetInt("AtomicFeverCoins")==1)
		{
			PlayerPrefs.SetString("upgradeCoinPrice9","750000000");
			PlayerPrefs.SetString("upgradeDesp9","6s -> 7s");
		}
		if(PlayerPrefs.GetInt("AtomicFeverCoins")==2)
		{
			PlayerPrefs.SetString("upgradeCoinPrice9","1900000000");
			PlayerPrefs.SetString("upgradeDesp9","7s -> 8s");
		}
		if(PlayerPrefs.GetInt("AtomicFeverCoins")==3)
		{
			PlayerPrefs.SetString("upgradeDaimondPrice9","15");
			PlayerPrefs.SetString("upgradeDesp9","8s -> 9s");
		}
		if(PlayerPrefs.GetInt("AtomicFeverCoins")==4)
		{
			PlayerPrefs.SetString("upgradeDaimondPrice9","30");
			PlayerPrefs.SetString("upgradeDesp9","9s -> 10s");
		}
		// Counter 0–2 shows the coin button and 3–4 shows the diamond button. Any other value
		// hides both and replaces the description with the max text.
		if (PlayerPrefs.GetInt("AtomicFeverCoins")>=0 && PlayerPrefs.GetInt("AtomicFeverCoins")<= 2)
		{
			upgradeCoins[9].SetActive(true);
			upgradeDaimond[9].SetActive(false);
		}
		else if (PlayerPrefs.GetInt("AtomicFeverCoins")>=3 && PlayerPrefs.GetInt("AtomicFeverCoins")<= 4)
		{
			upgradeCoins[9].SetActive(false);
			upgradeDaimond[9].SetActive(true);
		}
		else
		{
			upgradeCoins[9].SetActive(false);
			upgradeDaimond[9].SetActive(false);
			PlayerPrefs.SetString("upgradeDesp9","Max 10s");
		}
		// Labels are refreshed on every call, even after a failed purchase. The coin price goes
		// through Calculations, while the diamond price is shown as the raw stored string.
		upgradeCoinLabel[9].text=Calculations(PlayerPrefs.GetString("upgradeCoinPrice9"));
		upgradeDesplabel[9].text=PlayerPrefs.GetString("upgradeDesp9");
		upgradeDiamondLabel[9].text=PlayerPrefs.GetString("upgradeDaimondPrice9");

	}
	/// <summary>
	/// Has one coin tier costing 5M, then three diamond tiers costing 10, 20 and 30, which set
	/// CrateQuality to 1 through 4. The row refreshed afterwards is slot 3.
	/// </summary>
	public void CrateQualityCoinsClick()
	{
		// The coin tier is offered only when the counter is exactly 0. If it is 0 and coins fall
		// short, the popup opens and diamonds are not considered.
		if (PlayerPrefs.GetInt ("CrateQualityCoins") == 0)
		{
			if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 5000000)
			{
				double earnings = double.Parse (PlayerPrefs.GetString ("gameCoins")) - 5000000;
				PlayerPrefs.SetString ("gameCoins", earnings.ToString ());
				gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
				PlayerPrefs.SetInt ("CrateQualityCoins", PlayerPrefs.GetInt ("CrateQualityCoins") + 1);
				PlayerPrefs.SetInt ("CrateQuality", 1);

				//Added Achivements
				PlayerPrefs.SetInt ("achivement0",1);
				// achivement0 is set on each coin purchase, but the popup is guarded by achive0,
				// so it appears only the first time.
				if(PlayerPrefs.GetInt("achive0")==0)
				{
					achivementLabel.text="Narwhal To Go";
					AchivementPopupOkay.SetActive(true);
					PlayerPrefs.SetInt("achive0",1);
				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
		}
		else if(double.Parse(PlayerPrefs.GetString("gameDaimond"))>=10 && PlayerPrefs.GetInt("CrateQuality1") == 0)
		{
			double earnings = double.Parse (PlayerPrefs.GetString ("gameDaimond")) - 10;
			PlayerPrefs.SetString ("gameDaimond", earnings.ToString ());
			gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
			PlayerPrefs.SetInt("CrateQualityCoins",PlayerPrefs.GetInt("CrateQualityCoins")+1);
			PlayerPrefs.SetInt("CrateQuality",2);
			PlayerPrefs.SetInt("CrateQuality1",1);
		}
		else if(double.Parse(PlayerPrefs.GetString("gameDaimond"))>=20 && PlayerPrefs.GetInt("CrateQuality2") == 0)
		{
			double earnings = double.Parse (PlayerPrefs.GetString ("gameDaimond")) - 20;
			PlayerPrefs.SetString ("gameDaimond", earnings.ToString ());
			gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
			PlayerPrefs.SetInt("CrateQualityCoins",PlayerPrefs.GetInt("CrateQualityCoins")+1);
			PlayerPrefs.SetInt("CrateQuality",3);
			PlayerPrefs.SetInt("CrateQuality2",1);
		}
		else if(double.Parse(PlayerPrefs.GetString("gameDaimond"))>=30 && PlayerPrefs.GetInt("CrateQuality3") == 0)
		{
			double earnings = double.Parse (PlayerPrefs.GetString ("gameDaimond")) - 30;
			PlayerPrefs.SetString ("gameDaimond", earnings.ToString ());
			gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
			PlayerPrefs.SetInt("CrateQualityCoins",PlayerPrefs.GetInt("CrateQualityCoins")+1);
			PlayerPrefs.SetInt("CrateQuality",4);
			PlayerPrefs.SetInt("CrateQuality3",1);
		}
		else
		{
			storePopUp.SetActive(true);
		}
		// The price for the next diamond tier follows the counter: 1 gives "10", 2 gives "20" and
		// 3 gives "30". The coin price key for this row is never written here.
		if(PlayerPrefs.GetInt("CrateQualityCoins")==1)
		{
			PlayerPrefs.SetString("upgradeDaimondPrice3","10");
			PlayerPrefs.SetString("upgradeDesp3","Types : 2 -> 3");
		}
		if(PlayerPrefs.GetInt("CrateQualityCoins")==2)
		{
			PlayerPrefs.SetString("upgradeDaimondPrice3","20");
			PlayerPrefs.SetString("upgradeDesp3","Types : 3 -> 4");
		}
		if(PlayerPrefs.GetInt("CrateQualityCoins")==3)
		{
			PlayerPrefs.SetString("upgradeDaimondPrice3","30");
			PlayerPrefs.SetString("upgradeDesp3","Types : 4 -> 5");
		}
		// Counter 0 shows the coin button and 1–3 shows the diamond button. At 4 or more, both are
		// hidden and the description becomes "5 is maximum".
		if(PlayerPrefs.GetInt("CrateQualityCoins")==0)
		{
			upgradeCoins[3].SetActive(true);
			upgradeDaimond[3].SetActive(false);
		}
		else if(PlayerPrefs.GetInt("CrateQualityCoins")>=1 && PlayerPrefs.GetInt("CrateQualityCoins")<4)
		{
			upgradeCoins[3].SetActive(false);
			upgradeDaimond[3].SetActive(true);
		}
		else
		{
			upgradeCoins[3].SetActive(false);
			upgradeDaimond[3].SetActive(false);
			PlayerPrefs.SetString("upgradeDesp3","5 is maximum");
		}
		// The coin label is still filled from upgradeCoinPrice3 even though that object is hidden
		// once the counter passes 0.
		upgradeCoinLabel[3].text=Calculations(PlayerPrefs.GetString("upgradeCoinPrice3"));
		upgradeDesplabel[3].text=PlayerPrefs.GetString("upgradeDesp3");
		upgradeDiamondLabel[3].text=PlayerPrefs.GetString("upgradeDaimondPrice3");
	}
	//submarinecoin
	public void SubmarineCoinsClick()
	{
		// Coin tiers are used while the counter is 0–5 and cost 500, 5000, 25000, 250000, 2.5M and
		// 25M, setting Submarine to 1 through 6. Outside that range, diamond tiers costing 10, 20
		// and 30 set it to 7 through 9. As with the other tracks, the first affordable tier whose
		// flag is 0 is bought.
		if (PlayerPrefs.GetInt ("SubmarineCoins") >= 0 && PlayerPrefs.GetInt ("SubmarineCoins") <= 5)
		{
			if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 500 && PlayerPrefs.GetInt ("Submarine1") == 0)
			{
				double earnings = double.Parse (PlayerPrefs.GetString ("gameCoins")) - 500;
				PlayerPrefs.SetString ("gameCoins", earnings.ToString ());
				gameCoinLabel.text=Calculations(PlayerPrefs.GetString("gameCoins"));
				PlayerPrefs.SetInt("SubmarineCoins",PlayerPrefs.GetInt("SubmarineCoins")+1);
				PlayerPrefs.SetInt ("Submarine", 1);
				PlayerPrefs.SetInt ("Submarine1", 1);
				// Only the first tier sets Submarinefirstinstance and the cdt fields. It also
				// saves the current time as DateTime.ToBinary text in sysString, a form that
				// DateTime.FromBinary can turn back into the same value.
				PlayerPrefs.SetInt ("Submarinefirstinstance", 1);
				cdt.activatetimer=true;
				cdt.counterValue=0;
				PlayerPrefs.SetString( "sysString",System.DateTime.Now.ToBinary().ToString());
			}
			else if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 5000 && PlayerPrefs.GetInt ("Submarine2") == 0)
			{
				double earnings = double.Parse (PlayerPrefs.GetString ("gameCoins")) - 5000;
				PlayerPrefs.SetString ("gameCoins", earnings.ToString ());
				gameCoinLabel.text=Calculations(PlayerPrefs.GetString("gameCoins"));
				PlayerPrefs.SetInt("SubmarineCoins",PlayerPrefs.GetInt("SubmarineCoins")+1);
				PlayerPrefs.SetInt ("Submarine", 2);
				PlayerPrefs.SetInt ("Submarine2", 1); 
			}
			else if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 25000 && PlayerPrefs.GetInt ("Submarine3") == 0)
			{
				double earnings = double.Parse (PlayerPrefs.GetString ("gameCoins")) - 25000;
				PlayerPrefs.SetString ("gameCoins", earnings.ToString ());
				gameCoinLabel.text=Calculations(PlayerPrefs.GetString("gameCoins"));
				PlayerPrefs.SetInt("SubmarineCoins",PlayerPrefs.GetInt("SubmarineCoins")+1);
				PlayerPrefs.SetInt ("Submarine", 3);
				PlayerPrefs.SetInt ("Submarine3", 1);
			}
			else if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 250000 && PlayerPrefs.GetInt ("Submarine4") == 0)
			{
				double earnings = double.Parse(PlayerPrefs.GetString("gameCoins"))-250000;
				PlayerPrefs.SetString("gameCoins", earnings.ToString());
				gameCoinLabel.text=Calculations(PlayerPrefs.GetString("gameCoins"));
				PlayerPrefs.SetInt("SubmarineCoins",PlayerPrefs.GetInt("SubmarineCoins")+1);
				PlayerPrefs.SetInt ("Submarine", 4);
				PlayerPrefs.SetInt ("Submarine4", 1);
			}
			else if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 2500000 && PlayerPrefs.GetInt ("Submarine5") == 0)
			{
				double earnings = double.Parse (PlayerPrefs.GetString ("gameCoins")) - 2500000;
				PlayerPrefs.SetString ("gameCoins", earnings.ToString ());
				gameCoinLabel.text=Calculations(PlayerPrefs.GetString("gameCoins"));
				PlayerPrefs.SetInt("SubmarineCoins",PlayerPrefs.GetInt("SubmarineCoins")+1);
				PlayerPrefs.SetInt ("Submarine", 5);
				PlayerPrefs.SetInt ("Submarine5", 1);
			}
			else if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 25000000 && PlayerPrefs.GetInt ("Submarine6") == 0)
			{
				double earnings = double.Parse (PlayerPrefs.GetString ("gameCoins")) - 25000000;
				PlayerPrefs.SetString ("gameCoins", earnings.ToString ());
				gameCoinLabel.text=Calculations(PlayerPrefs.GetString("gameCoins"));
				PlayerPrefs.SetInt("SubmarineCoins",PlayerPrefs.GetInt("SubmarineCoins")+1);
				PlayerPrefs.SetInt ("Submarine", 6);
				PlayerPrefs.SetInt ("Submarine6", 1);
			}
			else
			{
				// Counter 0–5 but no unbought coin tier is affordable, so the popup opens and
				// diamonds are left untouched.
				storePopUp.SetActive (true);
			}
		}
		else if (double.Parse (PlayerPrefs.GetString ("gameDaimond")) >= 10 && PlayerPrefs.GetInt ("Submarine7") == 0)
		{
			double earnings = double.Parse (PlayerPrefs.GetString ("gameDaimond")) - 10;
			PlayerPrefs.SetString ("gameDaimond", earnings.ToString ());
			gameDiamondLabel.text=Calculations(PlayerPrefs.GetString("gameDaimond"));
			PlayerPrefs.SetInt("SubmarineCoins",PlayerPrefs.GetInt("SubmarineCoins")+1);
			PlayerPrefs.SetInt ("Submarine", 7);
			PlayerPrefs.SetInt ("Submarine7", 1);
		}
		else if (double.Parse (PlayerPrefs.GetString ("gameDaimond")) >= 20 && PlayerPrefs.GetInt ("Submarine8") == 0)
		{
			double earnings = double.Parse (PlayerPrefs.GetString ("gameDaimond")) - 20;
			PlayerPrefs.SetString ("gameDaimond", earnings.ToString ());
			gameDiamondLabel.text = Calculations (PlayerPrefs.GetString ("gameDaimond"));
			PlayerPrefs.SetInt ("SubmarineCoins", PlayerPrefs.GetInt ("SubmarineCoins") + 1);
			PlayerPrefs.SetInt ("Submarine", 8);
			PlayerPrefs.SetInt ("Submarine8", 1);
		}
		else if (double.Parse (PlayerPrefs.GetString ("gameDaimond")) >= 30 && PlayerPrefs.GetInt ("Submarine9") == 0)
		{
			double earnings = double.Parse (PlayerPrefs.GetString ("gameDaimond")) - 30;
			PlayerPrefs.SetString ("gameDaimond", earnings.ToString ());
			gameDiamondLabel.text = Calculations (PlayerPrefs.GetString ("gameDaimond"));
			PlayerPrefs.SetInt ("SubmarineCoins", PlayerPrefs.GetInt ("SubmarineCoins") + 1);
			PlayerPrefs.SetInt ("Submarine", 9);
			PlayerPrefs.SetInt ("Submarine9", 1);
		}
		else
		{
			storePopUp.SetActive (true);
		}
		// Counters 1 through 5 set the next coin price, each about ten times the last except 5000
		// to 25000. For example, counter 1 stores "5000" and "(2 hrs -> 2.5 hrs)".
		if (PlayerPrefs.GetInt ("SubmarineCoins") == 1)
		{
			PlayerPrefs.SetString ("upgradeCoinPrice2", "5000");
			PlayerPrefs.SetString ("upgradeDesp2", "(2 hrs -> 2.5 hrs)");
		}
		if (PlayerPrefs.GetInt ("SubmarineCoins") == 2)
		{
			PlayerPrefs.SetString ("upgradeCoinPrice2", "25000");
			PlayerPrefs.SetString ("upgradeDesp2", "(2.5 hrs -> 3 hrs)");
		}
		if (PlayerPrefs.GetInt ("SubmarineCoins") == 3)
		{
			PlayerPrefs.SetString ("upgradeCoinPrice2", "250000");
			PlayerPrefs.SetString ("upgradeDesp2", "(3 hrs -> 3.5 hrs)");
		}
		if (PlayerPrefs.GetInt ("SubmarineCoins") == 4)
		{
			PlayerPrefs.SetString ("upgradeCoinPrice2", "2500000");
			PlayerPrefs.SetString ("upgradeDesp2", "(3.5 hrs -> 4 hrs)");
		}
		if (PlayerPrefs.GetInt ("SubmarineCoins") == 5)
		{
			PlayerPrefs.SetString ("upgradeCoinPrice2", "25000000");
			PlayerPrefs.SetString ("upgradeDesp2", "(4 hrs -> 4.5 hrs)");
		}
		// From counter 6 the next price is written to the diamond price key instead, matching the
		// switch to the diamond branch at the top.
		if (PlayerPrefs.GetInt ("SubmarineCoins") == 6)
		{
			PlayerPrefs.SetString ("upgradeDaimondPrice2", "10");
			PlayerPrefs.SetString ("upgradeDesp2", "(4.5 hrs -> 5 hrs)");
		}
		if (PlayerPrefs.GetInt ("SubmarineCoins") == 7)
		{
			PlayerPrefs.SetString ("upgradeDaimondPrice2", "20");
			PlayerPrefs.SetString ("upgradeDesp2", "(5 hrs -> 5.5 hrs)");
		}
		if (PlayerPrefs.GetInt ("SubmarineCoins") == 8)
		{
			PlayerPrefs.SetString ("upgradeDaimondPrice2", "30");
			PlayerPrefs.SetString ("upgradeDesp2", "(5.5 hrs -> 6 hrs)");
		}
		// Counter 0–5 shows the coin button and 6–8 shows the diamond button. Any other value
		// hides both and sets the "6 hrs is maximum" text.
		if (PlayerPrefs.GetInt ("SubmarineCoins") >= 0 && PlayerPrefs.GetInt ("SubmarineCoins") <= 5)
		{
			upgradeCoins [2].SetActive (true);
			upgradeDaimond [2].SetActive (false);
		}
		else if (PlayerPrefs.GetInt ("SubmarineCoins") >= 6 && PlayerPrefs.GetInt ("SubmarineCoins") <= 8)
		{
			upgradeCoins[2].SetActive(false);
			upgradeDaimond[2].SetActive(true);
		}
		else
		{
			upgradeCoins[2].SetActive(false);
			upgradeDaimond[2].SetActive(false);
			PlayerPrefs.SetString("upgradeDesp2","6 hrs is maximum");
		}
		// Slot 2 labels are read back from the strings just written, so the row always shows the
		// next tier's price and description.
		upgradeCoinLabel[2].text=Calculations(PlayerPrefs.GetString("upgradeCoinPrice2"));
		upgradeDesplabel[2].text=PlayerPrefs.GetString("upgradeDesp2");
		upgradeDiamondLabel[2].text=PlayerPrefs.GetString("upgradeDaimondPrice2");
	}
}
