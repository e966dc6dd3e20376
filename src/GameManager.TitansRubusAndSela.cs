/*
 * Buys and upgrades two titans with suns kept as a numeric string in PlayerPrefs, then refreshes
 * their slots in the titan UI. Each purchase deducts a tier cost from "totalsuns" and sets a
 * per-tier flag so that tier is bought only once. The tiers are checked in order, so one click
 * buys at most one tier. The coin count then chooses the next cost and the description shown. A
 * first purchase opens the new-titan popup once, and NewTitanPopupClose hides it.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

	public void RubusClick(){

		// Rubus tiers cost 8, 12 and 16 suns. For example, with 20 suns and tier 1 already bought,
		// the first test fails and tier 2 is bought, leaving 8.
		if (double.Parse (PlayerPrefs.GetString ("totalsuns")) >= 8 && PlayerPrefs.GetInt ("Rubus1") == 0) {
		
			double totalsuns = double.Parse( PlayerPrefs.GetString("totalsuns"));
			totalsuns -= 8;
			PlayerPrefs.SetString ("totalsuns", totalsuns.ToString ());
			gamesSunslabel.text = PlayerPrefs.GetString ("totalsuns");
			
			PlayerPrefs.SetInt ("RubusCoins", PlayerPrefs.GetInt ("RubusCoins") + 1);
			// Stores the cost of the tier just bought (8, 12 or 16), not a running total.
			PlayerPrefs.SetInt ("Rubus", 8);
			PlayerPrefs.SetInt ("Rubus1", 1);
			
			PlayerPrefs.SetString ("titanname4", "Rubus");
			PlayerPrefs.SetString ("titandisp4", "Gives Extra Suns Per Recreation");


			// This flag is separate from the tier flag, so the popup appears once per save.
			if (PlayerPrefs.GetInt ("titan5Popup") == 0) {

				NewTitanPopup.SetActive (true);

				newTitannameLabel.text = "Rubus";

				blastEffect ();


				// Every popup image is hidden first so that only slot 4 is visible.
				for (int i = 0; i < newPopupTitan.Length; i++) {
					newPopupTitan [i].SetActive (false);
				}

				newPopupTitan [4].SetActive (true);

				PlayerPrefs.SetInt ("titan5Popup", 1);
			}
		
		}
		else if (double.Parse (PlayerPrefs.GetString ("totalsuns")) >= 12 && PlayerPrefs.GetInt ("Rubus2") == 0) 
		{
			
			double totalsuns = double.Parse( PlayerPrefs.GetString("totalsuns"));
			totalsuns -= 12;
			PlayerPrefs.SetString ("totalsuns", totalsuns.ToString ());
			gamesSunslabel.text = PlayerPrefs.GetString ("totalsuns");

			
			PlayerPrefs.SetInt ("RubusCoins", PlayerPrefs.GetInt ("RubusCoins") + 1);
			PlayerPrefs.SetInt ("Rubus", 12);
			PlayerPrefs.SetInt ("Rubus2", 1);
			} 

else if (double.Parse (PlayerPrefs.GetString ("totalsuns")) >= 16 && PlayerPrefs.GetInt ("Rubus3") == 0)
		{
			
			double totalsuns = double.Parse( PlayerPrefs.GetString("totalsuns"));
			totalsuns -= 16;
			PlayerPrefs.SetString ("totalsuns", totalsuns.ToString ());
			gamesSunslabel.text = PlayerPrefs.GetString ("totalsuns");

			
			PlayerPrefs.SetInt ("RubusCoins", PlayerPrefs.GetInt ("RubusCoins") + 1);
			PlayerPrefs.SetInt ("Rubus", 16);
			PlayerPrefs.SetInt ("Rubus3", 1);
			}



		// This runs on every click, even one that bought nothing. One coin sets the next cost to
		// 12, two coins set it to 16, and three or more switch to the max text.
		if (PlayerPrefs.GetInt ("RubusCoins") == 1) {
			PlayerPrefs.SetString ("upgradetitansuns4", "12");
			PlayerPrefs.SetString ("upgradetitansunsDesp4", " Plus  2 -> 4");
		}
		if (PlayerPrefs.GetInt ("RubusCoins") == 2) {
			PlayerPrefs.SetString ("upgradetitansuns4", "16");
			PlayerPrefs.SetString ("upgradetitansunsDesp4", " Plus  4 -> 6");
		}
		if (PlayerPrefs.GetInt ("RubusCoins") >= 3) {
			
			titanCoins [4].SetActive (false);
			PlayerPrefs.SetString ("upgradetitansunsDesp4", "Max 6 Suns");
			
		} else {
			upgradeCoins [4].SetActive (true);
		}
		
		// Labels are read back from PlayerPrefs, so keys that were never set show empty text.
		titansCoinlabel [4].text = PlayerPrefs.GetString ("upgradetitansuns4");
		titanDispChange [4].text = PlayerPrefs.GetString ("upgradetitansunsDesp4");
		titansName [4].text = PlayerPrefs.GetString ("titanname4");
		titansDisp [4].text = PlayerPrefs.GetString ("titandisp4");
		
		
	}
	
	public void SelaClick(){

		// Sela has two tiers, costing 12 and then 16 suns, and each tier adds 20 to the
		// "titanBonus" percentage.
		if (double.Parse (PlayerPrefs.GetString ("totalsuns")) >= 12 && PlayerPrefs.GetInt ("Sela1") == 0) {
			
			double totalsuns = double.Parse( PlayerPrefs.GetString("totalsuns"));
			totalsuns -= 12;
			PlayerPrefs.SetString ("totalsuns", totalsuns.ToString ());
			gamesSunslabel.text = PlayerPrefs.GetString ("totalsuns");

			
			PlayerPrefs.SetInt ("SelaCoins", PlayerPrefs.GetInt ("SelaCoins") + 1);
			PlayerPrefs.SetInt ("Sela", 12);
			PlayerPrefs.SetInt ("Sela1", 1);

			PlayerPrefs.SetString ("titanname5", "Sela");
			PlayerPrefs.SetString ("titandisp5", "Increases Your Coin Production Under The Sea");
			
			// double.Parse throws if "titanBonus" does not already hold a number.
			double titanbonus = double.Parse (PlayerPrefs.GetString ("titanBonus"));

			titanbonus += 20;

			PlayerPrefs.SetString ("titanBonus", titanbonus.ToString ());

			// With a bonus of 20, the label ends in "Coins/Sec + 20 %", after the value formatted
			// by Calculations.
			gamePerSecondLabel.text = Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString ("titanBonus") + " %";


			if (PlayerPrefs.GetInt ("titan6Popup") == 0) {

				NewTitanPopup.SetActive (true);


				newTitannameLabel.text = "Sela";

				blastEffect ();

				for (int i = 0; i < newPopupTitan.Length; i++) {
					newPopupTitan [i].SetActive (false);
				}

				newPopupTitan [5].SetActive (true);


				PlayerPrefs.SetInt ("titan6Popup", 1);
			}
			
		}
		else if (double.Parse (PlayerPrefs.GetString ("totalsuns")) >= 16 && PlayerPrefs.GetInt ("Sela2") == 0) 
		{
			
			double totalsuns = double.Parse( PlayerPrefs.GetString("totalsuns"));
			totalsuns -= 16;
			PlayerPrefs.SetString ("totalsuns", totalsuns.ToString ());
			gamesSunslabel.text = PlayerPrefs.GetString ("totalsuns");

			
			PlayerPrefs.SetInt ("SelaCoins", PlayerPrefs.GetInt ("SelaCoins") + 1);
			PlayerPrefs.SetInt ("Sela", 16);
			PlayerPrefs.SetInt ("Sela2", 1);


			double titanbonus = double.Parse (PlayerPrefs.GetString ("titanBonus"));
			
			titanbonus += 20;
			
			PlayerPrefs.SetString ("titanBonus", titanbonus.ToString ());
			
			gamePerSecondLabel.text = Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString ("titanBonus") + " %";
			
		} 
		
		
		
		if (PlayerPrefs.GetInt ("SelaCoins") == 1) {
			PlayerPrefs.SetString ("upgradetitansuns5", "16");
			PlayerPrefs.SetString ("upgradetitansunsDesp5", " Plus  20% -> 40% coins / sec");
			
			
		}
		// Two coins is Sela's maximum, so the upgrade text then reads as maxed.
		if (PlayerPrefs.GetInt ("SelaCoins") >= 2) {


			titanCoins[5].SetActive(false);
			PlayerPrefs.SetString ("upgradetitansunsDesp5", "Max 40% coins / sec");

		} else {
			upgradeCoins [5].SetActive (true);
		}
		
		titansCoinlabel [5].text = PlayerPrefs.GetString ("upgradetitansuns5");
		titanDispChange [5].text = PlayerPrefs.GetString ("upgradetitansunsDesp5");
		titansName [5].text = PlayerPrefs.GetString ("titanname5");
		titansDisp [5].text = PlayerPrefs.GetString ("titandisp5");
		
		
	}
	

	public void NewTitanPopupClose () {
		NewTitanPopup.SetActive (false);

		// After the first titan popup is closed, the titan panel opens once, guarded by
		// "tutorial14".
		if (PlayerPrefs.GetInt ("tutorial14") == 0) {
			TitanPopup.SetActive (true);
			PlayerPrefs.SetInt ("tutorial14", 1);
		}
}
}
