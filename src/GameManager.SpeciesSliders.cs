/*
 * Reads saved PlayerPrefs flags and counters and applies them to UI objects held by GameManager:
 * species tabs, a one-time notification icon, alien ship visibility, magnet sprites, achievement
 * texts and popups, titan panels with level labels, and page back/next arrows.
 * checkSpeciesActiveDeactive does all of this in one pass and ends by calling
 * CommonSlidermovement, so it can be rerun to resync the screen after flags change. It also writes
 * latch flags back to PlayerPrefs, so a popup or notification shown once is skipped on later
 * passes. The three public toggle methods flip a stored 0/1 value and then call CommonSlider.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Most branches set UI state from stored values rather than flipping it, so repeated calls
	/// give the same screen apart from the one-time latches they write. PlayerPrefs.GetInt returns
	/// 0 for a key never set, so a fresh save takes every locked or hidden branch.
	/// </summary>
	void checkSpeciesActiveDeactive()
	{
		// Each sharkNTab flag reveals a prefix of speciesTabitems whose loop bound is N minus 4:
		// shark6Tab shows indices 0-1 and shark21Tab shows 0-16. The blocks are not exclusive, so
		// when several flags are set the largest prefix wins. Tabs are only ever turned on here,
		// never hidden.
		if(PlayerPrefs.GetInt("shark6Tab") == 1)
		{
			for (int i = 0; i < 2; i++) {
				speciesTabitems[i].SetActive(true);
			 }

			// tutorialN is a seen-once latch: the notify icon is raised only the first time the
			// matching tab flag is found set, and storing 1 stops later passes from raising it
			// again. The latch number is the shark number plus 21, from tutorial27 for shark6Tab
			// to tutorial42 for shark21Tab.
			if(PlayerPrefs.GetInt("tutorial27") == 0)
			{
				speciesNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt("tutorial27",1);
			}
		}
		
		if(PlayerPrefs.GetInt("shark7Tab") == 1)
		{
			// Same pattern with one more tab: shark7Tab reveals indices 0-2 and latches
			// tutorial28.
			for (int i = 0; i < 3; i++) {
				speciesTabitems[i].SetActive(true);
			 }

			if(PlayerPrefs.GetInt("tutorial28") == 0)
			{
				speciesNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt("tutorial28",1);
			}
		}
		
		if(PlayerPrefs.GetInt("shark8Tab") == 1)
		{
			for (int i = 0; i < 4; i++) {
				speciesTabitems[i].SetActive(true);
			 }
			if(PlayerPrefs.GetInt("tutorial29") == 0)
			{
				speciesNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt("tutorial29",1);
			}
		}
		
		if(PlayerPrefs.GetInt("shark9Tab") == 1)
		{
			for (int i = 0; i < 5; i++) {
				speciesTabitems[i].SetActive(true);
			 }

			if(PlayerPrefs.GetInt("tutorial30") == 0)
			{
				speciesNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt("tutorial30",1);
			}
		}
		
		if(PlayerPrefs.GetInt("shark10Tab") == 1)
		{
			for (int i = 0; i < 6; i++) {
				speciesTabitems[i].SetActive(true);
			 }

			if(PlayerPrefs.GetInt("tutorial31") == 0)
			{
				speciesNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt("tutorial31",1);
			}
		}
		
		if(PlayerPrefs.GetInt("shark11Tab") == 1)
		{
			for (int i = 0; i < 7; i++) {
				speciesTabitems[i].SetActive(true);
			 }
			 
			if(PlayerPrefs.GetInt("tutorial32") == 0)
			{
				speciesNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt("tutorial32",1);
			}

		}

		if(PlayerPrefs.GetInt("shark12Tab") == 1)
		{
			for (int i = 0; i < 8; i++) {
				speciesTabitems[i].SetActive(true);
			 }

			if(PlayerPrefs.GetInt("tutorial33") == 0)
			{
				speciesNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt("tutorial33",1);
			}
		}
		
		if(PlayerPrefs.GetInt("shark13Tab") == 1)
		{
			for (int i = 0; i < 9; i++) {
				speciesTabitems[i].SetActive(true);
			 }
			 
			 if(PlayerPrefs.GetInt("tutorial34") == 0)
			{
				speciesNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt("tutorial34",1);
			}

		}
		
		if(PlayerPrefs.GetInt("shark14Tab") == 1)
		{
			for (int i = 0; i < 10; i++) {
				speciesTabitems[i].SetActive(true);
			 }
			 
			 if(PlayerPrefs.GetInt("tutorial35") == 0)
			{
				speciesNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt("tutorial35",1);
			}

		}
		
		if(PlayerPrefs.GetInt("shark15Tab") == 1)
		{
			for (int i = 0; i < 11; i++) {
				speciesTabitems[i].SetActive(true);
			 }
			 
			 if(PlayerPrefs.GetInt("tutorial36") == 0)
			{
				speciesNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt("tutorial36",1);
			}

		}
		
		if(PlayerPrefs.GetInt("shark16Tab") == 1)
		{
			for (int i = 0; i < 12; i++) {
				speciesTabitems[i].SetActive(true);
			 }
			 
			 if(PlayerPrefs.GetInt("tutorial37") == 0)
			{
				speciesNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt("tutorial37",1);
			}

		}
		
		if(PlayerPrefs.GetInt("shark17Tab") == 1)
		{
			for (int i = 0; i < 13; i++) {
				speciesTabitems[i].SetActive(true);
			 }			
			 
			 if(PlayerPrefs.GetInt("tutorial38") == 0)
			{
				speciesNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt("tutorial38",1);
			}
		}
		
		if(PlayerPrefs.GetInt("shark18Tab") == 1)
		{
			for (int i = 0; i < 14; i++) {
				speciesTabitems[i].SetActive(true);
			 }			
			 
			if(PlayerPrefs.GetInt("tutorial39") == 0)
			{
				speciesNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt("tutorial39",1);
			}
		}
		
		if(PlayerPrefs.GetInt("shark19Tab") == 1)
		{
			for (int i = 0; i < 15; i++) {
				speciesTabitems[i].SetActive(true);
			 }
			 
			if(PlayerPrefs.GetInt("tutorial40") == 0)
			{
				speciesNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt("tutorial40",1);
			}
		}

		if(PlayerPrefs.GetInt("shark20Tab") == 1)
		{
			for (int i = 0; i < 16; i++) {
				speciesTabitems[i].SetActive(true);
			 }
			 
			if(PlayerPrefs.GetInt("tutorial41") == 0)
			{
				speciesNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt("tutorial41",1);
			}
		}
		
		if(PlayerPrefs.GetInt("shark21Tab") == 1)
		{
			for (int i = 0; i < 17; i++) {
				// shark21Tab needs speciesTabitems to hold at least 17 entries, indices 0 through
				// 16.
				speciesTabitems[i].SetActive(true);
			 }
			 
			if(PlayerPrefs.GetInt("tutorial42") == 0)
			{
				speciesNotifyIcon.SetActive(true);
				PlayerPrefs.SetInt("tutorial42",1);
			}
			
		}

		// On any of the three bg screens the main alien ship is turned on only once
		// alienshipCounter passes 59 and either sharkstats5 and totalrecreation are both at least
		// 1, or sharkstats12 is at least 1. Nothing in this branch turns it off, so it keeps its
		// previous state when neither condition holds.
		if (bg1Screen.activeSelf || bg2Screen.activeSelf || bg3Screen.activeSelf) {
			if(PlayerPrefs.GetInt ("sharkstats5") >= 1 && PlayerPrefs.GetInt ("totalrecreation") >= 1 && alienshipCounter > 59)
			{
				alienShip.SetActive (true);
			}
			else if(PlayerPrefs.GetInt ("sharkstats12") >= 1 && alienshipCounter > 59)
			{
				alienShip.SetActive (true);
			}
			
		} else if(bgAlien2Screen.activeSelf && PlayerPrefs.GetInt("alien12") > 0) {
			alienShipAlien.SetActive(true);
			alienShip.SetActive (false);
		} else {
			// Any other screen hides the main ship.
			alienShip.SetActive (false);
		}
		
		// magentsUiSprites works in pairs, one pair per magnet kind: the even index shows when its
		// Activate flag is exactly 1 and the odd index shows otherwise, so exactly one of each
		// pair is visible. Pairs are 0/1, 2/3 and 4/5 for the Narwhal, BigNarwhal and HugeNarwhal
		// keys.
		if(PlayerPrefs.GetInt("NarwhalMagnetActivate") == 1)
		{
			magentsUiSprites[0].SetActive(true);
			magentsUiSprites[1].SetActive(false);
		}
		else
		{
			magentsUiSprites[1].SetActive(true);
			magentsUiSprites[0].SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("BigNarwhalMagnetActivate") == 1)
		{
			magentsUiSprites[2].SetActive(true);
			magentsUiSprites[3].SetActive(false);
		}
		else
		{
			magentsUiSprites[3].SetActive(true);
			magentsUiSprites[2].SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("HugeNarwhalMagnetActivate") == 1)
		{
			magentsUiSprites[4].SetActive(true);
			magentsUiSprites[5].SetActive(false);
		}
		else
		{
			magentsUiSprites[5].SetActive(true);
			magentsUiSprites[4].SetActive(false);
		}
		
		// The firstinstance flags drive magents slots 3, 4 and 5 directly; any value other than 1,
		// including an unset key, hides the slot.
		if(PlayerPrefs.GetInt("NarwhalMagnetfirstinstance") == 1)
		{
			magents[3].SetActive(true);
		}
		else
		{
		magents[3].SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("BigNarwhalMagnetfirstinstance") == 1)
		{
			magents[4].SetActive(true);
		}
		else
		{
		magents[4].SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("HugeNarwhalMagnetfirstinstance") == 1)
		{
			magents[5].SetActive(true);
		}
		else
		{
	    magents[5].SetActive(false);
		}
		
		// achivementName and achivementDisp share one index per achievement. A locked entry shows
		// ????? in both texts and unlocking swaps in the real title and description. Slot order
		// does not follow flag order, for example shark11Popup fills slots 2 and 11.
		if(PlayerPrefs.GetInt("shark5Popup") == 1)
		{
			achivementName[1].text = "Zoom Out";
			achivementDisp[1].text = "Unlock The Deep \nSea Level!";
		}
		else
		{
			achivementName[1].text = "?????";
			achivementDisp[1].text = "?????";
		}
		
		// Popup pattern used below: achivementN is written as 1 on every pass while the condition
		// holds, but the popup (achivementLabel text plus AchivementPopupOkay) opens only while
		// achiveN is still 0, which is then latched to 1. achivementLabel is a single text, so if
		// several popups latch in one pass, only the last title written stays on it.
		if(PlayerPrefs.GetInt("shark7Popup") == 1)
		{
			PlayerPrefs.SetInt("achivement10",1);
			if(PlayerPrefs.GetInt("achive10") == 0)
			{
				achivementLabel.text = "Zoom Out";
				AchivementPopupOkay.SetActive(true);
				PlayerPrefs.SetInt("achive10",1);
			}
			achivementName[7].text = "The Claw";
			achivementDisp[7].text = "Unlock Planet Mars!";
		}
		else
		{
			achivementName[7].text = "?????";
			achivementDisp[7].text = "?????";
		}
		
		if(PlayerPrefs.GetInt("shark11Popup") == 1)
		{
			achivementName[2].text = "The Overview Effect";
			achivementDisp[2].text = "Unlock The World Level!";
			achivementName[11].text = "Started From The Bottom";
			achivementDisp[11].text = "Discover Atlantis!";
		}
		else
		{
			achivementName[2].text = "?????";
			achivementDisp[2].text = "?????";
			achivementName[11].text = "?????";
			achivementDisp[11].text = "?????";
		}
		
		// shark13Popup reveals three slots at once, 0, 8 and 9, and latches achive11.
		if(PlayerPrefs.GetInt("shark13Popup") == 1)
		{
			PlayerPrefs.SetInt("achivement11",1);
			achivementName[0].text = "Fully Loaded";
			achivementDisp[0].text = "Max Out All Earth Upgrades!";
			achivementName[8].text = "We Are Not Alone";
			achivementDisp[8].text = "Discover All Narwhals \nfrom Mars!";
			achivementName[9].text = "Close Encounters";
			achivementDisp[9].text = "Sell 100 Narwhals To \nThe Martian!";
			if(PlayerPrefs.GetInt("achive11") == 0)
			{	
				achivementLabel.text = "The Overview Effect";
				AchivementPopupOkay.SetActive(true);
				PlayerPrefs.SetInt("achive11",1);
				}
		}
		else
		{
			achivementName[0].text = "?????";
			achivementDisp[0].text = "?????";
			achivementName[8].text = "?????";
			achivementDisp[8].text = "?????";
			achivementName[9].text = "?????";
			achivementDisp[9].text = "?????";
		}
		
		if(PlayerPrefs.GetInt("shark17Popup") == 1)
		{
			achivementName[3].text = "Superb Narwhal";
			achivementDisp[3].text = "Create The Supreme \nBeing!";
		}
		else
		{
			achivementName[3].text = "?????";
			achivementDisp[3].text = "?????";
		}

		
		// shark19Popup fills slot 4 and latches achive12.
		if(PlayerPrefs.GetInt("shark19Popup") == 1)
		{
			achivementName[4].text = "Alternate Dimension";
			achivementDisp[4].text = "Recreate The Universe";
			PlayerPrefs.SetInt("achivement12",1);
			if(PlayerPrefs.GetInt("achive12") == 0)
			{
				achivementLabel.text = "Superb Narwhal";
				AchivementPopupOkay.SetActive(true);
				PlayerPrefs.SetInt("achive12",1);
				}
			
		}
		else
		{
			achivementName[4].text = "?????";
			achivementDisp[4].text = "?????";
		}
		
		// Slots 5 and 6 have no unlock condition in this method and are reset to ????? on every
		// pass.
		achivementName[5].text = "?????";
		achivementDisp[5].text = "?????";
		achivementName[6].text = "?????";
		achivementDisp[6].text = "?????";
		
		if(PlayerPrefs.GetInt("alien10Popup") == 1)
		{
			achivementName[10].text = "UFOlogist";
			achivementDisp[10].text = "Sell 2 Final Alien \nNarwhals To The \nMartian!";
		}
		else
		{
			achivementName[10].text = "?????";
			achivementDisp[10].text = "?????";
		}
		
		// Slot 12 follows the Elmera1 titan flag rather than a popup flag.
		if(PlayerPrefs.GetInt("Elmera1") == 1)
		{
			achivementName[12].text = "Holy Moly";
			achivementDisp[12].text = "Max Out All Titans!";
		}
		else
		{
			achivementName[12].text = "?????";
			achivementDisp[12].text = "?????";
		}
		
		// Counter achievements compare a stored total with a threshold: FastFingers and FusionTime
		// need 100, totalpurchased 150, Surprise 2000, UFOlogist 2 and CloseEncounters 100.
		// Because the test is >=, a total past its threshold keeps achivementN set on every later
		// pass.
		if(PlayerPrefs.GetInt("FastFingers") >= 100)
		{
			PlayerPrefs.SetInt("achivement4",1);
			if(PlayerPrefs.GetInt("achive4") == 0)
			{
				achivementLabel.text = "Fast Fingers";
				AchivementPopupOkay.SetActive(true);
				PlayerPrefs.SetInt("achive4",1);
			}
		}
		
		if(PlayerPrefs.GetInt("FusionTime") >= 100)
		{
			PlayerPrefs.SetInt("achivement5",1);
			if(PlayerPrefs.GetInt("achive5") == 0)
			{
				achivementLabel.text = "Fusion Time";
				AchivementPopupOkay.SetActive(true);
				PlayerPrefs.SetInt("achive5",1);
			}
		}
		
		if(PlayerPrefs.GetInt("totalpurchased") >= 150)
		{
			PlayerPrefs.SetInt("achivement6",1);
			if(PlayerPrefs.GetInt("achive6") == 0)
			{
				achivementLabel.text = "Marine Market";
				AchivementPopupOkay.SetActive(true);
				PlayerPrefs.SetInt("achive6",1);
			}
		}

		
		if(PlayerPrefs.GetInt("Surprise") >= 2000)
		{
			PlayerPrefs.SetInt("achivement7",1);
			if(PlayerPrefs.GetInt("achive7") == 0)
			{
				achivementLabel.text = "Surprise";
				AchivementPopupOkay.SetActive(true);
				PlayerPrefs.SetInt("achive7",1);
			}
		}

		
		// All ten listed upgrade keys must equal exactly 1 together; any key never set reads 0 and
		// blocks this achievement.
		if(PlayerPrefs.GetInt("NarwhalDelivery8") == 1 && PlayerPrefs.GetInt("FusionBar10") == 1 && PlayerPrefs.GetInt("PillDelivery6") == 1 && PlayerPrefs.GetInt("PillEffect4") == 1 && PlayerPrefs.GetInt("AtomicFever5") == 1 && PlayerPrefs.GetInt("CrateQuality3") == 1 && PlayerPrefs.GetInt("Submarine9") == 1 && PlayerPrefs.GetInt("NarwhalMagnet6") == 1 && PlayerPrefs.GetInt("BigNarwhalMagnet5") == 1 && PlayerPrefs.GetInt("HugeNarwhalMagnet5") == 1)
		{
			PlayerPrefs.SetInt("achivement8",1);
			if(PlayerPrefs.GetInt("achive8") == 0)
			{
				achivementLabel.text = "Fully Loaded";
				AchivementPopupOkay.SetActive(true);
				PlayerPrefs.SetInt("achive8",1);
			}
		}
		
		if(PlayerPrefs.GetInt("UFOlogist") >= 2)
		{
			PlayerPrefs.SetInt("achivement23",1);
			if(PlayerPrefs.GetInt("achive23") == 0)
			{
				achivementLabel.text = "UFOlogist";
				AchivementPopupOkay.SetActive(true);
				PlayerPrefs.SetInt("achive23",1);
			}
		}
		
		// Needs each titan at the highest level flag this method shows for it: 5 for Atuna, Ova,
		// Elmera and Odes, 3 for Rubus and 2 for Sela.
		if(PlayerPrefs.GetInt("Atuna5") == 1 && PlayerPrefs.GetInt("Ova5") == 1 && PlayerPrefs.GetInt("Elmera5") == 1 && PlayerPrefs.GetInt("Odes5") == 1 && PlayerPrefs.GetInt("Rubus3") == 1 && PlayerPrefs.GetInt("Sela2") == 1)
		{
			PlayerPrefs.SetInt("achivement25",1);
			if(PlayerPrefs.GetInt("achive25") == 0)
			{
				achivementLabel.text = "";
				AchivementPopupOkay.SetActive(true);
				PlayerPrefs.SetInt("achive25",1);
			}
		}
		
		// All twelve alienNPopup flags must be 1.
		if(PlayerPrefs.GetInt("alien1Popup") == 1 && PlayerPrefs.GetInt("alien2Popup") == 1 && PlayerPrefs.GetInt("alien3Popup") == 1 && PlayerPrefs.GetInt("alien4Popup") == 1 && PlayerPrefs.GetInt("alien5Popup") == 1 && PlayerPrefs.GetInt("alien6Popup") == 1 && PlayerPrefs.GetInt("alien7Popup") == 1 && PlayerPrefs.GetInt("alien8Popup") == 1 && PlayerPrefs.GetInt("alien9Popup") == 1 && PlayerPrefs.GetInt("alien10Popup") == 1 && PlayerPrefs.GetInt("alien11Popup") == 1 && PlayerPrefs.GetInt("alien12Popup") == 1)
		{
			PlayerPrefs.SetInt("achivement21",1);
			if(PlayerPrefs.GetInt("achive21") == 0)
			{
				achivementLabel.text = "We Are Not Alone";
				AchivementPopupOkay.SetActive(true);
				PlayerPrefs.SetInt("achive21",1);
			}
			
		}
			// Wider than the alien check above: it also needs shark1Popup through shark19Popup and
			// the level-1 flag of all six titans, and latches achive13.
			if(PlayerPrefs.GetInt("alien1Popup") == 1 && PlayerPrefs.GetInt("alien2Popup") == 1 && PlayerPrefs.GetInt("alien3Popup") == 1 && PlayerPrefs.GetInt("alien4Popup") == 1 && PlayerPrefs.GetInt("alien5Popup") == 1 && PlayerPrefs.GetInt("alien6Popup") == 1 && PlayerPrefs.GetInt("alien7Popup") == 1 && PlayerPrefs.GetInt("alien8Popup") == 1 && PlayerPrefs.GetInt("alien9Popup") == 1 && PlayerPrefs.GetInt("alien10Popup") == 1 && PlayerPrefs.GetInt("alien11Popup") == 1 && PlayerPrefs.GetInt("alien12Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1 && PlayerPrefs.GetInt("shark2Popup") == 1 && PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("shark4Popup") == 1 && PlayerPrefs.GetInt("shark5Popup") == 1 && PlayerPrefs.GetInt("shark6Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark8Popup") == 1 && PlayerPrefs.GetInt("shark9Popup") == 1 && PlayerPrefs.GetInt("shark10Popup") == 1 && PlayerPrefs.GetInt("shark11Popup") == 1 && PlayerPrefs.GetInt("shark12Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark14Popup") == 1 && PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark16Popup") == 1 && PlayerPrefs.GetInt("shark17Popup") == 1 && PlayerPrefs.GetInt("shark18Popup") == 1 && PlayerPrefs.GetInt("shark19Popup") == 1 && PlayerPrefs.GetInt("Atuna1") == 1 && PlayerPrefs.GetInt("Ova1") == 1 && PlayerPrefs.GetInt("Elmera1") == 1 && PlayerPrefs.GetInt("Odes1") == 1 && PlayerPrefs.GetInt("Rubus1") == 1 && PlayerPrefs.GetInt("Sela1") == 1)
			{
				PlayerPrefs.SetInt("achivement13",1);
				if(PlayerPrefs.GetInt("achive13") == 0)
				{
					achivementLabel.text = "Collectioner";
					AchivementPopupOkay.SetActive(true);
					PlayerPrefs.SetInt("achive13",1);
				}
			}
			if(PlayerPrefs.GetInt("CloseEncounters") >= 100)
			{
				PlayerPrefs.SetInt("achivement22",1);
				if(PlayerPrefs.GetInt("achive22") == 0)
				{
					achivementLabel.text = "Close Encounters";
					AchivementPopupOkay.SetActive(true);
					PlayerPrefs.SetInt("achive22",1);
				}
			}
			
			
		// Each titan has a panel, an image and an egg: its level-1 flag shows panel and image and
		// hides the egg, otherwise the reverse. The higher level flags are checked in rising order
		// and each overwrites the label, so the highest set flag wins; with Atuna2 and Atuna4 set
		// the label reads LEVEL - 4. A higher flag without level 1 still writes the label onto a
		// hidden panel.
		if(PlayerPrefs.GetInt("Atuna1") == 1)
		{
			TitanObjects[0].SetActive(true);
			TitanLabels[0].text = "LEVEL - 1";
			titanImageobjects[0].SetActive(true);
			titanEggObjects[0].SetActive(false);
		}
		else 
		{
			TitanObjects[0].SetActive(false);
			titanImageobjects[0].SetActive(false);
            titanEggObjects[0].SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("Atuna2") == 1)
		{
			TitanLabels[0].text = "LEVEL - 2";
		}
		
		if(PlayerPrefs.GetInt("Atuna3") == 1)
		{
			TitanLabels[0].text = "LEVEL - 3";
		}
		
		if(PlayerPrefs.GetInt("Atuna4") == 1)
		{
			TitanLabels[0].text = "LEVEL - 4";
		}
		
		if(PlayerPrefs.GetInt("Atuna5") == 1)
		{
			TitanLabels[0].text = "LEVEL - 5";
		}
		
		// Ova uses slot 1 with the same five-level sequence.
		if(PlayerPrefs.GetInt("Ova1") == 1)
		{
			TitanObjects[1].SetActive(true);
			TitanLabels[1].text = "LEVEL - 1";
			titanImageobjects[1].SetActive(true);
			titanEggObjects[1].SetActive(false);
		}
		else 
		{
			TitanObjects[1].SetActive(false);
			titanImageobjects[1].SetActive(false);
            titanEggObjects[1].SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("Ova2") == 1)
		{
			TitanLabels[1].text = "LEVEL - 2";
		}
		
		if(PlayerPrefs.GetInt("Ova3") == 1)
		{
			TitanLabels[1].text = "LEVEL - 3";
		}
		
		if(PlayerPrefs.GetInt("Ova4") == 1)
		{
			TitanLabels[1].text = "LEVEL - 4";
		}
		
		if(PlayerPrefs.GetInt("Ova5") == 1)
		{
			TitanLabels[1].text = "LEVEL - 5";
		}
		
		// Elmera uses slot 2; its level-1 flag also unlocks achievement slot 12 above.
		if(PlayerPrefs.GetInt("Elmera1") == 1)
		{
			TitanObjects[2].SetActive(true);
			TitanLabels[2].text = "LEVEL - 1";
			titanImageobjects[2].SetActive(true);
			titanEggObjects[2].SetActive(false);
		}
		else 
		{
			TitanObjects[2].SetActive(false);
			titanImageobjects[2].SetActive(false);
            titanEggObjects[2].SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("Elmera2") == 1)
		{
			TitanLabels[2].text = "LEVEL - 2";
		}
		
		if(PlayerPrefs.GetInt("Elmera3") == 1)
		{
			TitanLabels[2].text = "LEVEL - 3";
		}
		
		if(PlayerPrefs.GetInt("Elmera4") == 1)
		{
			TitanLabels[2].text = "LEVEL - 4";
		}
		
		if(PlayerPrefs.GetInt("Elmera5") == 1)
		{
			TitanLabels[2].text = "LEVEL - 5";
		}
		
		// Odes uses slot 3 with five levels.
		if(PlayerPrefs.GetInt("Odes1") == 1)
		{
			TitanObjects[3].SetActive(true);
			TitanLabels[3].text = "LEVEL - 1";
			titanImageobjects[3].SetActive(true);
			titanEggObjects[3].SetActive(false);
		}
		else 
		{
			TitanObjects[3].SetActive(false);
			titanImageobjects[3].SetActive(false);
            titanEggObjects[3].SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("Odes2") == 1)
		{
			TitanLabels[3].text = "LEVEL - 2";
		}
		
		if(PlayerPrefs.GetInt("Odes3") == 1)
		{
			TitanLabels[3].text = "LEVEL - 3";
		}
		
		if(PlayerPrefs.GetInt("Odes4") == 1)
		{
			TitanLabels[3].text = "LEVEL - 4";
		}
		
		if(PlayerPrefs.GetInt("Odes5") == 1)
		{
			TitanLabels[3].text = "LEVEL - 5";
		}
		
		// Rubus, slot 4, has only levels 1 to 3 here.
		if(PlayerPrefs.GetInt("Rubus1") == 1)
		{
			TitanObjects[4].SetActive(true);
			TitanLabels[4].text = "LEVEL - 1";
			titanImageobjects[4].SetActive(true);
			titanEggObjects[4].SetActive(false);
		}
		else 
		{
			TitanObjects[4].SetActive(false);
			titanImageobjects[4].SetActive(false);
            titanEggObjects[4].SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("Rubus2") == 1)
		{
			TitanLabels[4].text = "LEVEL - 2";
		}
		
		if(PlayerPrefs.GetInt("Rubus3") == 1)
		{
			TitanLabels[4].text = "LEVEL - 3";
		}
		
		// Sela, slot 5, has only levels 1 and 2 here.
		if(PlayerPrefs.GetInt("Sela1") == 1)
		{
			TitanObjects[5].SetActive(true);
			TitanLabels[5].text = "LEVEL - 1";
			titanImageobjects[5].SetActive(true);
			titanEggObjects[5].SetActive(false);
		}
		else 
		{
			TitanObjects[5].SetActive(false);
			titanImageobjects[5].SetActive(false);
            titanEggObjects[5].SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("Sela2") == 1)
		{
			TitanLabels[5].text = "LEVEL - 2";
		}
			
		// Each pager counter is clamped into its page range and written back to its field, then
		// its arrows are set: back hides on the first page and next hides on the last. For outfits
		// the range is 1 to 18, so outfitcount 0 becomes 1 with back hidden, and 20 becomes 18
		// with next hidden.
		if (outfitcount <= 1) {
            outfitcount = 1;
			outfitBack.SetActive(false);
        } else { 
			outfitBack.SetActive(true);
		}
		
		
		if (outfitcount >= 18) {
            outfitcount = 18;
			outfitNext.SetActive(false); 
        }  else { 
			outfitNext.SetActive(true);
		}
		
		// The Earth sharkpedia counter is clamped to 1 through 25 the same way.
		if (sharkpediaEarthcount <= 1) {
            sharkpediaEarthcount = 1;
			sharkpediaEarthBack.SetActive(false);
        } else { 
			sharkpediaEarthBack.SetActive(true);
		}
		
		
		if (sharkpediaEarthcount >= 25) {
            sharkpediaEarthcount = 25;
			sharkpediaEarthNext.SetActive(false); 
        }  else { 
			sharkpediaEarthNext.SetActive(true);
		}
		
		// The Mars sharkpedia counter, sharkpediaAliencount, is clamped to 1 through 11.
		if (sharkpediaAliencount <= 1) {
            sharkpediaAliencount = 1;
			sharkpediaMarsBack.SetActive(false);
        } else { 
			sharkpediaMarsBack.SetActive(true);
		}
		
		
		if (sharkpediaAliencount >= 11) {
            sharkpediaAliencount = 11;
			sharkpediaMarsNext.SetActive(false); 
        }  else { 
			sharkpediaMarsNext.SetActive(true);
		}

		// Called last, after every flag, text and counter above has been settled.
		CommonSlidermovement();
		
	}
	
	/// <summary>
	/// Flips the stored slider value between 0 and 1, then calls CommonSlider. An unset key reads
	/// as 0, so the first call stores 1; a stored value other than 0 or 1 matches neither branch
	/// and is left as it is.
	/// </summary>
	public void sliderUpandDown()
	{
		if(PlayerPrefs.GetInt("slider") == 0)
		{
			PlayerPrefs.SetInt("slider" , 1);
		}
		
		else if(PlayerPrefs.GetInt("slider") == 1)
		{
			PlayerPrefs.SetInt("slider" , 0);
		}
		CommonSlider();
	}
	
	/// <summary>
	/// Same toggle on the separate Alienslider key, so this panel keeps its own state apart from
	/// slider.
	/// </summary>
	public void sliderUpandDownAlien()
	{
		if(PlayerPrefs.GetInt("Alienslider") == 0)
		{
			PlayerPrefs.SetInt("Alienslider" , 1);
		}
		
		else if(PlayerPrefs.GetInt("Alienslider") == 1)
		{
			PlayerPrefs.SetInt("Alienslider" , 0);
		}
		CommonSlider();
	}
	
	/// <summary>
	/// Same toggle on Titansslider; all three toggles end in the same CommonSlider call.
	/// </summary>
	public void sliderUpandDownTitans()
	{
		if(PlayerPrefs.GetInt("Titansslider") == 0)
		{
			PlayerPrefs.SetInt("Titansslider" , 1);
		}
		
		else if(PlayerPrefs.GetInt("Titansslider") == 1)
		{
			PlayerPrefs.SetInt("Titansslider" , 0);
		}
		CommonSlider();
	}
}
