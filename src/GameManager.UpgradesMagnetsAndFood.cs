/*
 * Handles store purchases for three tiered magnet upgrades and a special food boost, plus two
 * store-tab switches, keeping all progress in PlayerPrefs. Each magnet click reads a per-upgrade
 * counter to choose between coin and diamond tiers. It then deducts the price, advances the
 * counter and writes the new magnet value. Next it rewrites the price and description keys for the
 * following tier and redraws the matching store slot (6, 7 or 11). Balances are stored as strings
 * and parsed to double on every read, so they must already hold numbers. The tab methods only
 * toggle GameObjects and refill labels, gated by tutorial flags.
 */
using UnityEngine;
using System;

public partial class GameManager : MonoBehaviour {

//NARWHAL MAGNET
	public void NarwhalMagnetCoinsClick () {
		// Check if it is a valid upgrade thing (Upgrade Max Count is 3)
		if(PlayerPrefs.GetInt("NarwhalMagnetCoins") >= 0 && PlayerPrefs.GetInt("NarwhalMagnetCoins") <= 2)
		{
			// Counter 0 to 2 buys with coins. Tiers are tried cheapest first and each is skipped
			// once its own flag is 1, so the first unbought tier the balance covers wins. For
			// example, counter 0 with 100000 coins takes the 80000 tier, leaving 20000, and sets
			// the magnet value to 8. gameCoins must hold a parseable number, as double.Parse
			// throws on an empty or non-numeric string.
			if((double.Parse(PlayerPrefs.GetString("gameCoins"))>=80000) && PlayerPrefs.GetInt("NarwhalMagnet1")==0)
			{
				double value = double.Parse(PlayerPrefs.GetString("gameCoins")) - 80000;
				// The new balance is written back as a string, so every later read parses it
				// again.
				PlayerPrefs.SetString("gameCoins", value.ToString());
				gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

				// The price and store blocks further down read this counter, so it must be
				// advanced before they run.
				PlayerPrefs.SetInt("NarwhalMagnetCoins", PlayerPrefs.GetInt("NarwhalMagnetCoins") + 1);
				PlayerPrefs.SetInt ("NarwhalMagnet", 8);
				PlayerPrefs.SetInt ("NarwhalMagnet1", 1);
				// Only the first tier sets the firstinstance and Activate flags; later coin tiers
				// just lower the magnet value from 8 to 7 to 6.
				PlayerPrefs.SetInt ("NarwhalMagnetfirstinstance", 1);
				PlayerPrefs.SetInt ("NarwhalMagnetActivate", 1);

			}else if((double.Parse(PlayerPrefs.GetString("gameCoins"))>=800000) && PlayerPrefs.GetInt("NarwhalMagnet2")==0)
			{
				double value = double.Parse(PlayerPrefs.GetString("gameCoins")) - 800000;
				PlayerPrefs.SetString("gameCoins", value.ToString());
				gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

				PlayerPrefs.SetInt("NarwhalMagnetCoins", PlayerPrefs.GetInt("NarwhalMagnetCoins") + 1);
				PlayerPrefs.SetInt ("NarwhalMagnet", 7);
				PlayerPrefs.SetInt ("NarwhalMagnet2", 1);


			}else if((double.Parse(PlayerPrefs.GetString("gameCoins"))>=8000000) && PlayerPrefs.GetInt("NarwhalMagnet3")==0)
			{
				double value = double.Parse(PlayerPrefs.GetString("gameCoins")) - 8000000;
				PlayerPrefs.SetString("gameCoins", value.ToString());
				gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

				PlayerPrefs.SetInt("NarwhalMagnetCoins", PlayerPrefs.GetInt("NarwhalMagnetCoins") + 1);
				PlayerPrefs.SetInt ("NarwhalMagnet", 6);
				PlayerPrefs.SetInt ("NarwhalMagnet3", 1);

			}
			else
			{
				// No coin tier is both affordable and unbought, so the store popup opens and
				// nothing is charged.
				storePopUp.SetActive(true);
			};
		}
		else if (double.Parse(PlayerPrefs.GetString("gameDaimond"))>=10 && PlayerPrefs.GetInt("NarwhalMagnet4")==0)
			{
				// This else-if chain hangs off the counter range check, so it runs whenever the
				// counter is outside 0 to 2. Diamond tiers cost 10, 20 and 30 and set the value to
				// 5, 4 and 3. For example, counter 3 with 25 diamonds takes the 10 tier, leaving
				// 15, and the counter becomes 4.
				double value = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 10;
				PlayerPrefs.SetString("gameDaimond", value.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

				PlayerPrefs.SetInt("NarwhalMagnetCoins", PlayerPrefs.GetInt("NarwhalMagnetCoins") + 1);
				PlayerPrefs.SetInt ("NarwhalMagnet", 5);
				PlayerPrefs.SetInt ("NarwhalMagnet4", 1);

			}else if((double.Parse(PlayerPrefs.GetString("gameDaimond"))>=20 && PlayerPrefs.GetInt("NarwhalMagnet5")==0))
			{
				double value = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 20;
				PlayerPrefs.SetString("gameDaimond", value.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

				PlayerPrefs.SetInt("NarwhalMagnetCoins", PlayerPrefs.GetInt("NarwhalMagnetCoins") + 1);
				PlayerPrefs.SetInt ("NarwhalMagnet", 4);
				PlayerPrefs.SetInt ("NarwhalMagnet5", 1);

			}else if((double.Parse(PlayerPrefs.GetString("gameDaimond"))>=30 && PlayerPrefs.GetInt("NarwhalMagnet6")==0))
			{
				double value = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 30;
				PlayerPrefs.SetString("gameDaimond", value.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

				PlayerPrefs.SetInt("NarwhalMagnetCoins", PlayerPrefs.GetInt("NarwhalMagnetCoins") + 1);
				PlayerPrefs.SetInt ("NarwhalMagnet", 3);
				PlayerPrefs.SetInt ("NarwhalMagnet6", 1);
			}
			else
			{
					// Reached when the counter is past the coin range and no diamond tier
					// qualifies, which includes the case where all six tiers are bought.
					storePopUp.SetActive(true);
			}

		// Make a  change if its gets purchased
		if(PlayerPrefs.GetInt("NarwhalMagnetCoins") == 1)
		{
			// Each block stores the price and text of the purchase that comes next, keyed by the
			// new counter; counter 1 means the 800000 coin tier is next. From counter 3 the
			// diamond price key is written instead. Counter 6 has no block because nothing remains
			// to buy.
			PlayerPrefs.SetString("upgradeCoinPrice6", "800000");
			PlayerPrefs.SetString("upgradeDesp6", "8s -> 7s");
		}
		if(PlayerPrefs.GetInt("NarwhalMagnetCoins") == 2)
		{
			PlayerPrefs.SetString("upgradeCoinPrice6", "8000000");
			PlayerPrefs.SetString("upgradeDesp6", "7s -> 6s");
		}
		if(PlayerPrefs.GetInt("NarwhalMagnetCoins") == 3)
		{
			PlayerPrefs.SetString("upgradeDaimondPrice6", "10");
			PlayerPrefs.SetString("upgradeDesp6", "6s -> 5s");
		}
		if(PlayerPrefs.GetInt("NarwhalMagnetCoins") == 4)
		{
			PlayerPrefs.SetString("upgradeDaimondPrice6", "20");
			PlayerPrefs.SetString("upgradeDesp6", "5s -> 4s");
		}
		if(PlayerPrefs.GetInt("NarwhalMagnetCoins") == 5)
		{
			PlayerPrefs.SetString("upgradeDaimondPrice6", "30");
			PlayerPrefs.SetString("upgradeDesp6", "4s -> 3s");
		}

		// Make changes on Store
		if(PlayerPrefs.GetInt("NarwhalMagnetCoins")>= 0 && PlayerPrefs.GetInt("NarwhalMagnetCoins")<=2)
		{
			// Slot 6 shows the coin button for counter 0 to 2 and the diamond button for 3 to 5.
			// At 6 or above it shows neither, and the text becomes the max message.
			upgradeCoins[6].SetActive(true);
			upgradeDaimond[6].SetActive(false);
		}else if(PlayerPrefs.GetInt("NarwhalMagnetCoins")>= 3 && PlayerPrefs.GetInt("NarwhalMagnetCoins")<=5)
		{
			upgradeCoins[6].SetActive(false);
			upgradeDaimond[6].SetActive(true);
		}
		else
		{
			upgradeCoins[6].SetActive(false);
			upgradeDaimond[6].SetActive(false);
			PlayerPrefs.SetString("upgradeDesp6", "Max 3s");
		}
		
		// Labels are refilled from PlayerPrefs even when nothing was bought, so they follow the
		// stored keys. Coin prices go through Calculations while the diamond price is shown as
		// stored.
		upgradeCoinLabel[6].text = Calculations(PlayerPrefs.GetString("upgradeCoinPrice6"));
		upgradeDesplabel[6].text = PlayerPrefs.GetString("upgradeDesp6");
		upgradeDiamondLabel[6].text = PlayerPrefs.GetString("upgradeDaimondPrice6");
	}

//BIG NARWHAL 
	public void BigNarwhalMagnetCoinsClick () {
		// Check if it is a valid upgrade thing (Upgrade Max Count is 3)
		if(PlayerPrefs.GetInt("BigNarwhalMagnetCoins") >= 0 && PlayerPrefs.GetInt("BigNarwhalMagnetCoins") <= 2)
		{
			// Same scheme on slot 7. Coin tiers of 4000000, 40000000 and 400000000 set the value
			// to 11, 9 and 7. Only two diamond tiers follow.
			if((double.Parse(PlayerPrefs.GetString("gameCoins"))>=4000000) && PlayerPrefs.GetInt("BigNarwhalMagnet1")==0)
			{
				double value = double.Parse(PlayerPrefs.GetString("gameCoins")) - 4000000;
				PlayerPrefs.SetString("gameCoins", value.ToString());
				gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

				PlayerPrefs.SetInt("BigNarwhalMagnetCoins", PlayerPrefs.GetInt("BigNarwhalMagnetCoins") + 1);
				PlayerPrefs.SetInt ("BigNarwhalMagnet", 11);
				PlayerPrefs.SetInt ("BigNarwhalMagnet1", 1);
				PlayerPrefs.SetInt ("BigNarwhalMagnetfirstinstance", 1);
				PlayerPrefs.SetInt ("BigNarwhalMagnetActivate", 1);

			}else if((double.Parse(PlayerPrefs.GetString("gameCoins"))>=40000000) && PlayerPrefs.GetInt("BigNarwhalMagnet2")==0)
			{
				double value = double.Parse(PlayerPrefs.GetString("gameCoins")) - 40000000;
				PlayerPrefs.SetString("gameCoins", value.ToString());
				gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

				PlayerPrefs.SetInt("BigNarwhalMagnetCoins", PlayerPrefs.GetInt("BigNarwhalMagnetCoins") + 1);
				PlayerPrefs.SetInt ("BigNarwhalMagnet", 9);
				PlayerPrefs.SetInt ("BigNarwhalMagnet2", 1);


			}else if((double.Parse(PlayerPrefs.GetString("gameCoins"))>=400000000) && PlayerPrefs.GetInt("BigNarwhalMagnet3")==0)
			{
				double value = double.Parse(PlayerPrefs.GetString("gameCoins")) - 400000000;
				PlayerPrefs.SetString("gameCoins", value.ToString());
				gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

				PlayerPrefs.SetInt("BigNarwhalMagnetCoins", PlayerPrefs.GetInt("BigNarwhalMagnetCoins") + 1);
				PlayerPrefs.SetInt ("BigNarwhalMagnet", 7);
				PlayerPrefs.SetInt ("BigNarwhalMagnet3", 1);

			}
			else
			{
				storePopUp.SetActive(true);
			};
		}
		else if (double.Parse(PlayerPrefs.GetString("gameDaimond"))>=15 && PlayerPrefs.GetInt("BigNarwhalMagnet4")==0)
			{
				// Diamond tiers cost 15 and 30 and set the value to 5 and 3, so the counter tops
				// out at 5.
				double value = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 15;
				PlayerPrefs.SetString("gameDaimond", value.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

				PlayerPrefs.SetInt("BigNarwhalMagnetCoins", PlayerPrefs.GetInt("BigNarwhalMagnetCoins") + 1);
				PlayerPrefs.SetInt ("BigNarwhalMagnet", 5);
				PlayerPrefs.SetInt ("BigNarwhalMagnet4", 1);

			}else if((double.Parse(PlayerPrefs.GetString("gameDaimond"))>=30 && PlayerPrefs.GetInt("BigNarwhalMagnet5")==0))
			{
				double value = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 30;
				PlayerPrefs.SetString("gameDaimond", value.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

				PlayerPrefs.SetInt("BigNarwhalMagnetCoins", PlayerPrefs.GetInt("BigNarwhalMagnetCoins") + 1);
				PlayerPrefs.SetInt ("BigNarwhalMagnet", 3);
				PlayerPrefs.SetInt ("BigNarwhalMagnet5", 1);
			
			}
			else
			{
				storePopUp.SetActive(true);
			}

		// Make a  change if its gets purchased
		if(PlayerPrefs.GetInt("BigNarwhalMagnetCoins") == 1)
		{
			// At counter 4 the 30 diamond tier is next; once it is bought the counter is 5 and the
			// store block below hides both buttons.
			PlayerPrefs.SetString("upgradeCoinPrice7", "40000000");
			PlayerPrefs.SetString("upgradeDesp7", "11s -> 9s");
		}
		if(PlayerPrefs.GetInt("BigNarwhalMagnetCoins") == 2)
		{
			PlayerPrefs.SetString("upgradeCoinPrice7", "400000000");
			PlayerPrefs.SetString("upgradeDesp7", "9s -> 7s");
		}
		if(PlayerPrefs.GetInt("BigNarwhalMagnetCoins") == 3)
		{
			PlayerPrefs.SetString("upgradeDaimondPrice7", "15");
			PlayerPrefs.SetString("upgradeDesp7", "7s -> 5s");
		}
		if(PlayerPrefs.GetInt("BigNarwhalMagnetCoins") == 4)
		{
			PlayerPrefs.SetString("upgradeDaimondPrice7", "30");
			PlayerPrefs.SetString("upgradeDesp7", "5s -> 3s");
		}

		// Make changes on Store
		if(PlayerPrefs.GetInt("BigNarwhalMagnetCoins")>= 0 && PlayerPrefs.GetInt("BigNarwhalMagnetCoins")<=2)
		{
			// The diamond range ends at 4 here because this upgrade has only five tiers.
			upgradeCoins[7].SetActive(true);
			upgradeDaimond[7].SetActive(false);
		}else if(PlayerPrefs.GetInt("BigNarwhalMagnetCoins")>= 3 && PlayerPrefs.GetInt("BigNarwhalMagnetCoins")<=4)
		{
			upgradeCoins[7].SetActive(false);
			upgradeDaimond[7].SetActive(true);
		}
		else
		{
			upgradeCoins[7].SetActive(false);
			upgradeDaimond[7].SetActive(false);
			PlayerPrefs.SetString("upgradeDesp7", "Max 3s");
		}
		
		upgradeCoinLabel[7].text = Calculations(PlayerPrefs.GetString("upgradeCoinPrice7"));
		upgradeDesplabel[7].text = PlayerPrefs.GetString("upgradeDesp7");
		upgradeDiamondLabel[7].text = PlayerPrefs.GetString("upgradeDaimondPrice7");
	}

//MEGA NARWHAL
	public void HugeNarwhalMagnetCoinsClick () {
		// Check if it is a valid upgrade thing (Upgrade Max Count is 2)
		if(PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") >= 0 && PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") <= 1)
		{
			// Slot 11 variant with only two coin tiers, so the coin range is counter 0 to 1. The
			// 10000000000 literal is beyond int range and compiles as a long, which converts
			// exactly for the comparison with the parsed double.
			if((double.Parse(PlayerPrefs.GetString("gameCoins"))>=1000000000) && PlayerPrefs.GetInt("HugeNarwhalMagnet1")==0)
			{
				double value = double.Parse(PlayerPrefs.GetString("gameCoins")) - 1000000000;
				PlayerPrefs.SetString("gameCoins", value.ToString());
				gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

				PlayerPrefs.SetInt("HugeNarwhalMagnetCoins", PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") + 1);
				PlayerPrefs.SetInt ("HugeNarwhalMagnet", 15);
				PlayerPrefs.SetInt ("HugeNarwhalMagnet1", 1);
				PlayerPrefs.SetInt ("HugeNarwhalMagnetfirstinstance", 1);
				PlayerPrefs.SetInt ("HugeNarwhalMagnetActivate", 1);

			}else if((double.Parse(PlayerPrefs.GetString("gameCoins"))>=10000000000) && PlayerPrefs.GetInt("HugeNarwhalMagnet2")==0)
			{
				double value = double.Parse(PlayerPrefs.GetString("gameCoins")) - 10000000000;
				PlayerPrefs.SetString("gameCoins", value.ToString());
				gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));

				PlayerPrefs.SetInt("HugeNarwhalMagnetCoins", PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") + 1);
				PlayerPrefs.SetInt ("HugeNarwhalMagnet", 11);
				PlayerPrefs.SetInt ("HugeNarwhalMagnet2", 1);
			}
			else
			{
				storePopUp.SetActive(true);
			};
		}
		else if (double.Parse(PlayerPrefs.GetString("gameDaimond"))>=15 && PlayerPrefs.GetInt("HugeNarwhalMagnet3")==0)
			{
				// Three diamond tiers of 15, 20 and 30 follow, setting the value to 7, 5 and 3, so
				// the counter also ends at 5.
				double value = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 15;
				PlayerPrefs.SetString("gameDaimond", value.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

				PlayerPrefs.SetInt("HugeNarwhalMagnetCoins", PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") + 1);
				PlayerPrefs.SetInt ("HugeNarwhalMagnet", 7);
				PlayerPrefs.SetInt ("HugeNarwhalMagnet3", 1);

			}else if((double.Parse(PlayerPrefs.GetString("gameDaimond"))>=20 && PlayerPrefs.GetInt("HugeNarwhalMagnet4")==0))
			{
				double value = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 20;
				PlayerPrefs.SetString("gameDaimond", value.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

				PlayerPrefs.SetInt("HugeNarwhalMagnetCoins", PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") + 1);
				PlayerPrefs.SetInt ("HugeNarwhalMagnet", 5);
				PlayerPrefs.SetInt ("HugeNarwhalMagnet4", 1);
			    
			}else if((double.Parse(PlayerPrefs.GetString("gameDaimond"))>=30 && PlayerPrefs.GetInt("HugeNarwhalMagnet5")==0))
			{
				double value = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 30;
				PlayerPrefs.SetString("gameDaimond", value.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));

				PlayerPrefs.SetInt("HugeNarwhalMagnetCoins", PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") + 1);
				PlayerPrefs.SetInt ("HugeNarwhalMagnet", 3);
				PlayerPrefs.SetInt ("HugeNarwhalMagnet5", 1);
				
			}
			else
			{
				storePopUp.SetActive(true);
			}

		// Make a  change if its gets purchased
		if(PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") == 1)
		{
			// Counter 2 already writes the diamond price key, one step earlier than the other
			// magnets, because the coin range is shorter.
			PlayerPrefs.SetString("upgradeCoinPrice11", "10000000000");
			PlayerPrefs.SetString("upgradeDesp11", "15s -> 11s");
		}
		if(PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") == 2)
		{
			PlayerPrefs.SetString("upgradeDaimondPrice11", "15");
			PlayerPrefs.SetString("upgradeDesp11", "11s -> 7s");
		}
		if(PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") == 3)
		{
			PlayerPrefs.SetString("upgradeDaimondPrice11", "20");
			PlayerPrefs.SetString("upgradeDesp11", "7s -> 5s");
		}
		if(PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") == 4)
		{
			PlayerPrefs.SetString("upgradeDaimondPrice11", "30");
			PlayerPrefs.SetString("upgradeDesp11", "5s -> 3s");
		}

		// Make changes on Store
		if(PlayerPrefs.GetInt("HugeNarwhalMagnetCoins")>= 0 && PlayerPrefs.GetInt("HugeNarwhalMagnetCoins")<=1)
		{
			// Coin button for counter 0 to 1, diamond button for 2 to 4, neither from 5 on.
			upgradeCoins[11].SetActive(true);
			upgradeDaimond[11].SetActive(false);
		}else if(PlayerPrefs.GetInt("HugeNarwhalMagnetCoins")>= 2 && PlayerPrefs.GetInt("HugeNarwhalMagnetCoins")<=4)
		{
			upgradeCoins[11].SetActive(false);
			upgradeDaimond[11].SetActive(true);
		}
		else
		{
			upgradeCoins[11].SetActive(false);
			upgradeDaimond[11].SetActive(false);
			PlayerPrefs.SetString("upgradeDesp11", "Max 3s");
		}
		
		upgradeCoinLabel[11].text = Calculations(PlayerPrefs.GetString("upgradeCoinPrice11"));
		upgradeDesplabel[11].text = PlayerPrefs.GetString("upgradeDesp11");
		upgradeDiamondLabel[11].text = PlayerPrefs.GetString("upgradeDaimondPrice11");
	}

	public void SpecialFoodCoinsClick ()
	{
		// Costs 5 diamonds. With fewer, the click does nothing and, unlike the magnet clicks,
		// opens no popup.
		if(double.Parse(PlayerPrefs.GetString("gameDaimond"))>=5)
		{
		//Coins Deduction from the current coin balance
			double valueD = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 5;
			PlayerPrefs.SetString("gameDaimond", valueD.ToString());
			gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond")); 

		//Changing Coins per Second value
			double value = double.Parse(PlayerPrefs.GetString("gamePerSecondValue"))+ double.Parse(PlayerPrefs.GetString("gamePerSecondValue"));
			// Adding the stored rate to itself doubles it; for example, 150 becomes 300. A repeat
			// purchase doubles the already doubled value.
			PlayerPrefs.SetString("gamePerSecondValue",value.ToString());
			// When Atuna1 is 1 the label also appends the titanBonus percentage.
			if(PlayerPrefs.GetInt("Atuna1") == 1)
			{
				gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString("titanBonus") + " %";  
			}else
			{
				gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec";  
			}

		//Setting Special Food Coins tru
			specialFoodSpecialBool = true;

		//Display Special Coins
			specialFoodDaimond.SetActive(false);
			// The diamond form of the food is hidden and the coin form shown in its place.
			specialFoodCoins.SetActive(true);

			// Sets the counter on sft to 7200 and switches it on, overwriting whatever count it
			// held.
			sft.counterValue = 7200;
			sft.activatetimer = true;

			// The flag and start time are saved together. ToBinary packs the DateTime and its Kind
			// into one long, which DateTime.FromBinary can turn back into the same value.
			PlayerPrefs.SetInt("specialfood",1);
			//for counter syssytem
			PlayerPrefs.SetString("spsysString", DateTime.Now.ToBinary().ToString());

			// Counts purchases of the food; this method never reads the count back.
			PlayerPrefs.SetInt("SpecialFoodCoins", PlayerPrefs.GetInt("SpecialFoodCoins") + 1);
		}
	}

	public void ShopClick ()
	{
		// The shop opens only after tutorialfinish is 1 and while at least one of the four
		// background screens is active.
		if(PlayerPrefs.GetInt("tutorialfinish") == 1)
		{
			if(bg1Screen.activeSelf || bg2Screen.activeSelf || bg3Screen.activeSelf || bg4Screen.activeSelf)
			{
				speciesUpgradeOutfitShop.SetActive(true);
				scrollSpecies.SetActive(false);
				scrollUpgrade.SetActive(false);
				scrollShop.SetActive(true);
				scrollOutfit.SetActive(false);
				// The tab entry for the current view is turned off while the other three stay on:
				// index 3 here and index 0 in SpeciesTabClick.
				tabsActiveDeactive[0].SetActive(true);
				tabsActiveDeactive[1].SetActive(true);
				tabsActiveDeactive[2].SetActive(true);
				tabsActiveDeactive[3].SetActive(false);
				scrollOutfitPreview.SetActive(false);
				speciesUpgradeOutfitShopTitans.SetActive(false);
				speciesUpgradeOutfitShopAlien.SetActive(false);
				OutfitItemCheckList();
				// menuclickCount rises only when the shop actually opens, after the outfit list
				// has been checked.
				PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
			}
		}
	}

	public void SpeciesTabClick()
	{
		// Gated by tutorial8 rather than the tutorialfinish check used by ShopClick. Unlike
		// ShopClick, it does not require a background screen to be active.
		if(PlayerPrefs.GetInt("tutorial8") == 1)
		{
			speciesUpgradeOutfitShop.SetActive(true);
			scrollSpecies.SetActive(true);
			scrollUpgrade.SetActive(false);
			scrollShop.SetActive(false);
			scrollOutfit.SetActive(false);
			tabsActiveDeactive[0].SetActive(false);
			tabsActiveDeactive[1].SetActive(true);
			tabsActiveDeactive[2].SetActive(true);
			tabsActiveDeactive[3].SetActive(true);
			scrollOutfitPreview.SetActive(false);
			speciesUpgradeOutfitShopTitans.SetActive(false);
			speciesUpgradeOutfitShopAlien.SetActive(false);
			// Fills 18 entries, so each species label array must hold at least 18 items. Keys are
			// built by appending the index, from speciesCoinPrice0 to speciesCoinPrice17. A
			// missing purchase count reads as 0 and shows as "- 0 purchased".
			for(int arrayCount = 0; arrayCount < 18; arrayCount++)
			{
				speciesDiamondLabel[arrayCount].text = PlayerPrefs.GetString("speciesDaimondPrice" + arrayCount);
				speciesCoinLabel[arrayCount].text = Calculations(PlayerPrefs.GetString("speciesCoinPrice" + arrayCount));  
				speciesPurchasedLabel[arrayCount].text = "- " + PlayerPrefs.GetInt("speciesPurchased" + arrayCount) + " purchased";           
			}
			// The notify icon is cleared whenever the species tab is shown.
			speciesNotifyIcon.SetActive(false); 
		}	
	}
}
