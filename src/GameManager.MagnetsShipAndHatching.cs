using UnityEngine;
using System.Collections;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Shared end of UpgradeClick: rereads every row's labels, so the "Max" descriptions it has just
	/// written to PlayerPrefs show at once.
	/// </summary>
	void upgradeCommon()
	{
		for (int i = 0; i < upgradeCoinLabel.Length; i++)
		{
			upgradeCoinLabel[i].text = Calculations(PlayerPrefs.GetString("upgradeCoinPrice" + i));
			upgradeDiamondLabel[i].text = PlayerPrefs.GetString("upgradeDaimondPrice" + i);
			upgradeDesplabel[i].text = PlayerPrefs.GetString("upgradeDesp" + i);
		}
	}

	/// <summary>
	/// Shows the fourth screen (holy narwhal), as waitfor7Enlarge and waitfor13Enlarge do for bg2
	/// and bg3. Update opens holynarwhalPopup the first time.
	/// </summary>
	public void Bg4ScreenClick()
	{
		bg1Screen.SetActive(false);
		bg2Screen.SetActive(false);
		bg3Screen.SetActive(false);
		bg4Screen.SetActive(true);
		bgAlien1Screen.SetActive(false);
		bgAlien2Screen.SetActive(false);
		titansScreen.SetActive(false);
		sharkScripts();
		CommonSlider();
	}

	/// <summary>
	/// Narwhal Magnet (upgrade row 6): every "NarwhalMagnet" seconds on bg1Screen, merges one pair
	/// of tiers 1-6.
	/// </summary>
	void magentBG1()
	{
		magnetTick("NarwhalMagnet", bg1Screen, 1, ref MagnetTimerBG1, ref magnetCountBg1);
	}

	/// <summary>
	/// Big Narwhal Magnet (row 7): every "BigNarwhalMagnet" seconds on bg2Screen, tiers 7-12.
	/// </summary>
	void magentBG2()
	{
		magnetTick("BigNarwhalMagnet", bg2Screen, 7, ref MagnetTimerBG2, ref magnetCountBg2);
	}

	/// <summary>
	/// Huge Narwhal Magnet (row 11): every "HugeNarwhalMagnet" seconds on bg3Screen, tiers 13-18.
	/// </summary>
	void magentBG3()
	{
		magnetTick("HugeNarwhalMagnet", bg3Screen, 13, ref MagnetTimerBG3, ref magnetCountBg3);
	}

	/// <summary>
	/// One second of a magnet: while it is bought ("...Activate") and its sea is shown, the timer
	/// counts up to the magnet's interval, then one pair is merged and counted.
	/// </summary>
	void magnetTick(string magnet, GameObject sea, int firstTier, ref int timer, ref int count)
	{
		if (PlayerPrefs.GetInt(magnet + "Activate") == 1 && sea.activeSelf)
		{
			timer++;
			if (timer >= PlayerPrefs.GetInt(magnet))
			{
				timer = 0;
				if (magnetMerge(firstTier))
				{
					count++;
				}
			}
		}
	}

	/// <summary>
	/// Merges the lowest tier of the six from firstTier that has two free sharks (Creature.free, the
	/// rule of a drag) whose merge can happen (not Creature.staysInSea). Update then does the merge.
	/// Returns false when no pair is found.
	/// </summary>
	bool magnetMerge(int firstTier)
	{
		sharkScripts();
		Creature[][] tiers = { myScriptObjectsShark1, myScriptObjectsShark2, myScriptObjectsShark3,
			myScriptObjectsShark4, myScriptObjectsShark5, myScriptObjectsShark6, myScriptObjectsShark7,
			myScriptObjectsShark8, myScriptObjectsShark9, myScriptObjectsShark10, myScriptObjectsShark11,
			myScriptObjectsShark12, myScriptObjectsShark13, myScriptObjectsShark14, myScriptObjectsShark15,
			myScriptObjectsShark16, myScriptObjectsShark17, myScriptObjectsShark18 };
		for (int t = firstTier - 1; t < firstTier + 5; t++)
		{
			Creature first = null;
			for (int i = 0; i < tiers[t].Length; i++)
			{
				if (tiers[t][i].free && !tiers[t][i].staysInSea)
				{
					if (first == null)
					{
						first = tiers[t][i];
					}
					else
					{
						first.Merge();
						tiers[t][i].Merge();
						return true;
					}
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Brings the alien ship: counts alienshipCounter up while it may come (past 59 it shows on
	/// bg1-3), then once per visit asks for a shark of tier 1-8 that exists.
	/// </summary>
	void Ship()
	{
		if ((PlayerPrefs.GetInt("sharkstats5") >= 1 && PlayerPrefs.GetInt("totalrecreation") >= 1) || PlayerPrefs.GetInt("sharkstats12") >= 1)
		{
			alienshipCounter++;
			if (alienshipCounter > 59 && !alienShipOnlyOnce)
			{
				int[] owned = new int[8];
				int count = 0;
				for (int i = 1; i <= 8; i++)
				{
					if (PlayerPrefs.GetInt("shark" + i) > 0)
					{
						owned[count] = i;
						count++;
					}
				}
				if (count > 0)
				{
					alienShipRandonValue = owned[Random.Range(0, count)];
					alineWhatShark = "" + alienShipRandonValue;
					alienShipBubble.SetActive(true);
					alienShipOnlyOnce = true;
				}
			}
		}
	}

	/// <summary>
	/// After the tutorial, brings the watch-ad button back 60 seconds after it was hidden.
	/// </summary>
	void nextwatchAd()
	{
		if (PlayerPrefs.GetInt("tutorialfinish") == 1 && !watchadObject.activeSelf)
		{
			watchadcount++;
			if (watchadcount >= 60)
			{
				watchadcount = 0;
				watchadObject.SetActive(true);
			}
		}
	}

	/// <summary>
	/// The egg copy that waitTillEggburst drops hatches after its burst into an alien at the egg's
	/// place, its tier rolled from "AlienEggQuality" as DailyrewardCheck rolls a crate from
	/// "CrateQuality": quality q gives tiers 1..q+1, each as likely.
	/// </summary>
	IEnumerator eggHatch(GameObject egg)
	{
		yield return new WaitForSeconds(2f);
		int value = Random.Range(0, PlayerPrefs.GetInt("AlienEggQuality") + 1);
		vectorBoxPosition = egg.transform.localPosition;
		Destroy(egg);
		commonAlienInstantiate(value);
		PlayerPrefs.SetInt("alien" + (value + 1), PlayerPrefs.GetInt("alien" + (value + 1)) + 1);
		PlayerPrefs.SetInt("alien1Popup", 1);
	}

	/// <summary>
	/// The aliens' commonShark: every alien that appears adds its tier's "alienBenifit" to the
	/// rubies timerAlienFun pays every minute.
	/// </summary>
	void commonAlien(int value)
	{
		double tempRPM = double.Parse(PlayerPrefs.GetString("gameRubiesPerSecondValue")) + double.Parse(PlayerPrefs.GetString("alienBenifit" + value));
		PlayerPrefs.SetString("gameRubiesPerSecondValue", "" + tempRPM);
		gameRubiesPerSecondLabel.text = Calculations(PlayerPrefs.GetString("gameRubiesPerSecondValue")) + "  Emeralds/Min";
	}
}
