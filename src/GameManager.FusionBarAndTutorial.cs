/*
 * Keeps the fusion progress bar and the tutorial and menu elements in step with values stored in
 * PlayerPrefs, which serve as the shared state for every method here. Each fuse spawn places a
 * clone on one of the background screens. It then either advances a stored counter that widens
 * levelIndicatorBar or, once that counter passes the cap held in "FusionBar", empties the bar and
 * records a completed fill. A separate pass compares each slot's stored count with the length of
 * its myScriptObjects array and calls the matching spawn helper when they differ. Tutorial
 * handling reads one-shot flags, toggles icons and menus, and writes the flags back so each popup
 * appears once.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Spawns one fuse object and advances the fusion bar by one step. The bar only moves when
	/// "FusionBar" holds one of the even caps from 40 to 58; for any other value only the counter
	/// grows.
	/// </summary>
	void commonLevelfusionbar(int fusevalue)
	{
		// The clone starts at this object's world position. After parenting, it is moved to
		// vectorBoxPosition in the parent's local space.
		GameObject fuseObj = Instantiate(fuse, this.transform.position, Quaternion.identity) as GameObject;

		// fusevalue picks the screen in blocks of six: 0–5 is bg1Screen, 6–11 is bg2Screen and
		// 12–17 is bg3Screen. Any other value leaves the clone unparented, so vectorBoxPosition
		// then acts as a world position.
		if (fusevalue >= 0 && fusevalue <= 5)
		{
			fuseObj.transform.parent = bg1Screen.transform;
		}
		if (fusevalue >= 6 && fusevalue <= 11)
		{
			fuseObj.transform.parent = bg2Screen.transform;
		}
		if (fusevalue >= 12 && fusevalue <= 17)
		{
			fuseObj.transform.parent = bg3Screen.transform;
		}
		// Scale and position are set after parenting so they are relative to the chosen screen
		// rather than to the world.
		fuseObj.transform.localScale = new Vector3(1f, 1f , 1f);
		fuseObj.transform.localPosition = vectorBoxPosition;
		// "levelIndi" counts fuse spawns since the last completed fill. GetInt yields 0 for a
		// missing key, so the first call stores 1.
		PlayerPrefs.SetInt("levelIndi", PlayerPrefs.GetInt("levelIndi") + 1);
		// Each cap has its own multiplier, chosen so that cap × multiplier comes to about 380 and
		// the full width matches whatever the cap. For example, 58 × 6.55 = 379.9 and 40 × 9.5 =
		// 380. Only one block can run per call, since none of them changes "FusionBar".
		if (PlayerPrefs.GetInt("FusionBar") == 58)
		{
			// The counter may equal the cap and still draw; the reset waits for the next call,
			// when the counter reaches cap + 1. With a cap of 58, the 58th spawn shows the full
			// bar and the 59th empties it.
			if (PlayerPrefs.GetInt("levelIndi") <= 58)
			{
				// Width grows linearly with the counter. With a cap of 50, for instance, 25 spawns
				// give 25 × 7.6 = 190, half of the full 380.
				levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi")) * 6.55f, 1, 1);
			}
			else
			{
				// A completed fill empties the bar, adds one to "FusionTime", plays clip 5,
				// restarts the counter and sets the two flags to 1 for other code to read.
				levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
				PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
				audio.PlayOneShot(IngameAudios[5]);
				// Resetting to 0 rather than subtracting the cap means the next spawn starts the
				// bar again from 1.
				PlayerPrefs.SetInt("levelIndi", 0);
				PlayerPrefs.SetInt("doublepoop", 1);
				PlayerPrefs.SetInt("atomicfevertimer", 1);
				// Only the cap of 58 shows fusionBarPopUp, and only once, because "tutorial10" is
				// set to 1 straight after.
				if (PlayerPrefs.GetInt("tutorial10") == 0)
				{
					fusionBarPopUp.SetActive(true);
					PlayerPrefs.SetInt("tutorial10", 1);
				}
			}
		}
		// Same pattern with a cap of 56 and multiplier 6.78 (56 × 6.78 ≈ 379.7). The blocks below
		// repeat it for each lower even cap down to 40.
		if (PlayerPrefs.GetInt("FusionBar") == 56)
		{
			if (PlayerPrefs.GetInt("levelIndi") <= 56)
			{
				levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi")) * 6.78f, 1, 1);
			}
			else
			{
				levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
				PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
				audio.PlayOneShot(IngameAudios[5]);
				PlayerPrefs.SetInt("levelIndi", 0);
				PlayerPrefs.SetInt("doublepoop", 1);
				PlayerPrefs.SetInt("atomicfevertimer", 1);
			}
		}
		// Cap 54 with 7.04: 54 × 7.04 ≈ 380.2 at full.
		if (PlayerPrefs.GetInt("FusionBar") == 54)
		{
			if (PlayerPrefs.GetInt("levelIndi") <= 54)
			{
				levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi")) * 7.04f, 1, 1);
			}
			else
			{
				levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
				PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
				audio.PlayOneShot(IngameAudios[5]);
				PlayerPrefs.SetInt("levelIndi", 0);
				PlayerPrefs.SetInt("doublepoop", 1);
				PlayerPrefs.SetInt("atomicfevertimer", 1);
			}
		}
		if (PlayerPrefs.GetInt("FusionBar") == 52)
		{

			if (PlayerPrefs.GetInt("levelIndi") <= 52)
			{
				levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi")) * 7.31f, 1, 1);
			}
			else
			{
				levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
				PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
				audio.PlayOneShot(IngameAudios[5]);
				PlayerPrefs.SetInt("levelIndi", 0);
				PlayerPrefs.SetInt("doublepoop", 1);
				PlayerPrefs.SetInt("atomicfevertimer", 1);
			}
		}
		// Cap 50 with 7.6: exactly 380 at full.
		if (PlayerPrefs.GetInt("FusionBar") == 50)
		{
			if (PlayerPrefs.GetInt("levelIndi") <= 50)
			{
				levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi")) * 7.6f, 1, 1);
			}
			else
			{
				levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
				PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
				audio.PlayOneShot(IngameAudios[5]);
				PlayerPrefs.SetInt("levelIndi", 0);
				PlayerPrefs.SetInt("doublepoop", 1);
				PlayerPrefs.SetInt("atomicfevertimer", 1);
			}
		}
		if (PlayerPrefs.GetInt("FusionBar") == 48)
		{
			if (PlayerPrefs.GetInt("levelIndi") <= 48)
			{
				levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi")) * 7.92f, 1, 1);
			}
			else
			{
				levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
				PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
				audio.PlayOneShot(IngameAudios[5]);
				PlayerPrefs.SetInt("levelIndi", 0);
				PlayerPrefs.SetInt("doublepoop", 1);
				PlayerPrefs.SetInt("atomicfevertimer", 1);
			}
		}
		if (PlayerPrefs.GetInt("FusionBar") == 46)
		{
			if (PlayerPrefs.GetInt("levelIndi") <= 46)
			{
				levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi")) * 8.26f, 1, 1);
			}
			else
			{
				levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
				PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
				audio.PlayOneShot(IngameAudios[5]);
				PlayerPrefs.SetInt("levelIndi", 0);
				PlayerPrefs.SetInt("doublepoop", 1);
				PlayerPrefs.SetInt("atomicfevertimer", 1);
			}
		}
		// Cap 44 with 8.64: 44 × 8.64 ≈ 380.2 at full.
		if (PlayerPrefs.GetInt("FusionBar") == 44)
		{
			if (PlayerPrefs.GetInt("levelIndi") <= 44)
			{
				levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi")) * 8.64f, 1, 1);
			}
			else
			{
				levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
				PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
				audio.PlayOneShot(IngameAudios[5]);
				PlayerPrefs.SetInt("levelIndi", 0);
				PlayerPrefs.SetInt("doublepoop", 1);
				PlayerPrefs.SetInt("atomicfevertimer", 1);
			}
		}
		if (PlayerPrefs.GetInt("FusionBar") == 42)
		{
			if (PlayerPrefs.GetInt("levelIndi") <= 42)
			{
				levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi")) * 9.05f, 1, 1);
			}
			else
			{
				levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
				PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
				audio.PlayOneShot(IngameAudios[5]);
				PlayerPrefs.SetInt("levelIndi", 0);
				PlayerPrefs.SetInt("doublepoop", 1);
				PlayerPrefs.SetInt("atomicfevertimer", 1);
			}
		}
		// The lowest cap. Here the sound plays after the counter is reset, which changes nothing
		// because nothing reads the counter in between.
		if (PlayerPrefs.GetInt("FusionBar") == 40)
		{
			if (PlayerPrefs.GetInt("levelIndi") <= 40)
			{
				levelIndicatorBar.transform.localScale = new Vector3((PlayerPrefs.GetInt("levelIndi")) * 9.5f, 1, 1);
			}
			else
			{
				levelIndicatorBar.transform.localScale = new Vector3(0, 1, 1);
				PlayerPrefs.SetInt("FusionTime", PlayerPrefs.GetInt("FusionTime") + 1);
				PlayerPrefs.SetInt("levelIndi", 0);
				PlayerPrefs.SetInt("doublepoop", 1);
				audio.PlayOneShot(IngameAudios[5]);
				PlayerPrefs.SetInt("atomicfevertimer", 1);
			}
		}
	}
	/// <summary>
	/// Spawns a fuse object on an alien screen the same way but leaves "levelIndi" and the bar
	/// untouched. fusevalue 0–5 uses bgAlien1Screen and 6–11 uses bgAlien2Screen; other values
	/// leave the clone unparented.
	/// </summary>
	void commonLevelfusionbarAlien(int fusevalue)
	{
		GameObject fuseObj = Instantiate(fuse, this.transform.position, Quaternion.identity) as GameObject;

		if (fusevalue >= 0 && fusevalue <= 5)
		{
			fuseObj.transform.parent = bgAlien1Screen.transform;
		}
		if (fusevalue >= 6 && fusevalue <= 11)
		{
			fuseObj.transform.parent = bgAlien2Screen.transform;
		}
		
		fuseObj.transform.localScale = new Vector3(1f, 1f , 1f);
		fuseObj.transform.localPosition = vectorBoxPosition;
	}
	/// <summary>
	/// Walks every slot on each active screen and calls the spawn helper for each slot whose stored
	/// count differs from the length of its array. Slot N maps to index N − 1, so "shark7" calls
	/// commonInstantiate(6). The checks are not exclusive, so several slots, and several active
	/// screens, can each trigger a call in one pass. The Debug.Log numbers run 1–18 for sharks and
	/// 19–30 for aliens, so each call can be told apart in the console.
	/// </summary>
	void SharkAlienScriptsrepeat()
	{
		if(alienAcquirShark==false)
		{
			// Screens are tested with activeSelf, which reads the object's own flag and ignores
			// whether its parents are active.
			if(bg1Screen.activeSelf){
					// The test is inequality, so a stored count above the array length triggers a
					// call just as one below it does.
					if (PlayerPrefs.GetInt("shark1") != myScriptObjectsShark1.Length)
					{
						commonInstantiate(0);
						Debug.Log("1");
					}
					  if (PlayerPrefs.GetInt("shark2") != myScriptObjectsShark2.Length)
					{
						commonInstantiate(1);
						Debug.Log("2");
					}
					   if (PlayerPrefs.GetInt("shark3") != myScriptObjectsShark3.Length)
					{
						commonInstantiate(2);
						Debug.Log("3");
					}
					   if (PlayerPrefs.GetInt("shark4") != myScriptObjectsShark4.Length)
					{
						commonInstantiate(3);
						Debug.Log("4");
					}
					   if (PlayerPrefs.GetInt("shark5") != myScriptObjectsShark5.Length)
					{
						commonInstantiate(4);
						Debug.Log("5");
					}
					   if (PlayerPrefs.GetInt("shark6") != myScriptObjectsShark6.Length)
					{
						commonInstantiate(5);
						Debug.Log("6");
					}

			}
			if(bg2Screen.activeSelf){
					 if (PlayerPrefs.GetInt("shark7") != myScriptObjectsShark7.Length)
					{
						commonInstantiate(6);
						Debug.Log("7");
					}
					   if (PlayerPrefs.GetInt("shark8") != myScriptObjectsShark8.Length)
					{
						commonInstantiate(7);
						Debug.Log("8");
					}
					   if (PlayerPrefs.GetInt("shark9") != myScriptObjectsShark9.Length)
					{
						commonInstantiate(8);
						Debug.Log("9");
					}
					   if (PlayerPrefs.GetInt("shark10") != myScriptObjectsShark10.Length)
					{
						commonInstantiate(9);
						Debug.Log("10");
					}
					   if (PlayerPrefs.GetInt("shark11") != myScriptObjectsShark11.Length)
					{
						commonInstantiate(10);
						Debug.Log("11");
					}
					   if (PlayerPrefs.GetInt("shark12") != myScriptObjectsShark12.Length)
					{
						commonInstantiate(11);
						Debug.Log("12");
					}

			}
			 if(bg3Screen.activeSelf){
					  if (PlayerPrefs.GetInt("shark13") != myScriptObjectsShark13.Length)
					{
						commonInstantiate(12);
						Debug.Log("13");
					}
					   if (PlayerPrefs.GetInt("shark14") != myScriptObjectsShark14.Length)
					{
						commonInstantiate(13);
						Debug.Log("14");
					}
					   if (PlayerPrefs.GetInt("shark15") != myScriptObjectsShark15.Length)
					{
						commonInstantiate(14);
						Debug.Log("15");
					}
					   if (PlayerPrefs.GetInt("shark16") != myScriptObjectsShark16.Length)
					{
						commonInstantiate(15);
						Debug.Log("16");
					}
					   if (PlayerPrefs.GetInt("shark17") != myScriptObjectsShark17.Length)
					{
						commonInstantiate(16);
						Debug.Log("17");
					}
					   if (PlayerPrefs.GetInt("shark18") != myScriptObjectsShark18.Length)
					{
						commonInstantiate(17);
						Debug.Log("18");
					}

			 }
		}
		// The alien pass has its own flag, independent of alienAcquirShark, so both passes can run
		// in the same call. Alien slots 1–6 belong to bgAlien1Screen and 7–12 to bgAlien2Screen.
		if(alienAcquirSharkAlien==false){
			if(bgAlien1Screen.activeSelf){
					if (PlayerPrefs.GetInt("alien1") != myScriptObjectsAlien1.Length)
					{
						commonAlienInstantiate(0);
						Debug.Log("19");
					}
					  if (PlayerPrefs.GetInt("alien2") != myScriptObjectsAlien2.Length)
					{
						commonAlienInstantiate(1);
						Debug.Log("20");
					}
					   if (PlayerPrefs.GetInt("alien3") != myScriptObjectsAlien3.Length)
					{
						commonAlienInstantiate(2);
						Debug.Log("21");
					}
					   if (PlayerPrefs.GetInt("alien4") != myScriptObjectsAlien4.Length)
					{
						commonAlienInstantiate(3);
						Debug.Log("22");
					}
					   if (PlayerPrefs.GetInt("alien5") != myScriptObjectsAlien5.Length)
					{
						commonAlienInstantiate(4);
						Debug.Log("23");
					}
					   if (PlayerPrefs.GetInt("alien6") != myScriptObjectsAlien6.Length)
					{
						commonAlienInstantiate(5);
						Debug.Log("24");
					}

			}
			if(bgAlien2Screen.activeSelf){
					 if (PlayerPrefs.GetInt("alien7") != myScriptObjectsAlien7.Length)
					{
						commonAlienInstantiate(6);
						Debug.Log("25");
					}
					   if (PlayerPrefs.GetInt("alien8") != myScriptObjectsAlien8.Length)
					{
						commonAlienInstantiate(7);
						Debug.Log("26");
					}
					   if (PlayerPrefs.GetInt("alien9") != myScriptObjectsAlien9.Length)
					{
						commonAlienInstantiate(8);
						Debug.Log("27");
					}
					   if (PlayerPrefs.GetInt("alien10") != myScriptObjectsAlien10.Length)
					{
						commonAlienInstantiate(9);
						Debug.Log("28");
					}
					   if (PlayerPrefs.GetInt("alien11") != myScriptObjectsAlien11.Length)
					{
						commonAlienInstantiate(10);
						Debug.Log("29");
					}
					   if (PlayerPrefs.GetInt("alien12") != myScriptObjectsAlien12.Length)
					{
						commonAlienInstantiate(11);
						Debug.Log("30");
					}

			}

			
		}
		
	}
    /// <summary>
    /// Applies the stored tutorial and unlock flags to the UI. Most steps only switch objects on;
    /// nothing here switches DiamondMenu, earthset1Object, gameSlider or boxObject off again.
    /// </summary>
    void tutorialReleated()
    {
		// These notify icons are only ever hidden here. Once "tutorial15" or "tutorial16" is 1,
		// the icon is switched off on every call.
		if (PlayerPrefs.GetInt ("tutorial15") == 1) {
			titanNotifyIcon.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("tutorial16") == 1) {
			alienNotifyIcon.SetActive (false);
		}
		// The species panel appears only while neither alien screen nor the titans screen is
		// active. levelindicatorCoins is switched on in both branches.
		if (PlayerPrefs.GetInt("shark1Popup") == 1 && bgAlien1Screen.activeSelf == false && bgAlien2Screen.activeSelf == false && titansScreen.activeSelf == false)
        {
            
            SpeciesObject.SetActive(true);
            levelindicatorCoins.SetActive(true);
        }
        else
        {
            SpeciesObject.SetActive(false);
            levelindicatorCoins.SetActive(true);

        }
        if (PlayerPrefs.GetInt("shark2Popup") == 1)
        {
            DiamondMenu.SetActive(true);
            earthset1Object.SetActive(true);

        }
        if(PlayerPrefs.GetInt("shark7Popup")==1)
        {
            gameSlider.SetActive(true);
        }
        
        if(PlayerPrefs.GetInt ("NarwhalDelivery1") == 1)
        {
            boxObject.SetActive(true);
        }
                
        // The upgrade notice is a ladder running from the fullest set of unlocks down to the
        // smallest, and every tier needs "tutorial7" and "shark3Popup". Only the first matching
        // tier is examined, each with its own one-shot key from "tutorial20" to "tutorial26". For
        // example, with the shark3, shark6 and shark7 popups and tutorial7 set but not shark13,
        // the tier keyed "tutorial24" runs. If that key is already 1, nothing shows, and lower
        // tiers are not tried.
        if (PlayerPrefs.GetInt("shark19Popup") == 1 && PlayerPrefs.GetInt("shark17Popup") == 1 && PlayerPrefs.GetInt("shark14Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark6Popup") == 1 && PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            if (PlayerPrefs.GetInt("tutorial20") == 0)
            {
                upgradeNotifyIcon.SetActive(true);
                PlayerPrefs.SetInt("tutorial20", 1);

            }
        }
        else if (PlayerPrefs.GetInt("shark17Popup") == 1 && PlayerPrefs.GetInt("shark14Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark6Popup") == 1 && PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            if (PlayerPrefs.GetInt("tutorial21") == 0)
            {
                upgradeNotifyIcon.SetActive(true);
                PlayerPrefs.SetInt("tutorial21", 1);

            }
        }
        else if (PlayerPrefs.GetInt("shark14Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark6Popup") == 1 && PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            if (PlayerPrefs.GetInt("tutorial22") == 0)
            {
                upgradeNotifyIcon.SetActive(true);
                PlayerPrefs.SetInt("tutorial22", 1);

            }
        }
        else if (PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark6Popup") == 1 && PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            if (PlayerPrefs.GetInt("tutorial23") == 0)
            {
                upgradeNotifyIcon.SetActive(true);
                PlayerPrefs.SetInt("tutorial23", 1);

            }
        }
        else if (PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark6Popup") == 1 && PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            if (PlayerPrefs.GetInt("tutorial24") == 0)
            {
                upgradeNotifyIcon.SetActive(true);
                PlayerPrefs.SetInt("tutorial24", 1);

            }
        }
        else if (PlayerPrefs.GetInt("shark6Popup") == 1 && PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("tutorial7") == 1)
        {
            if (PlayerPrefs.GetInt("tutorial25") == 0)
            {
                upgradeNotifyIcon.SetActive(true);
                PlayerPrefs.SetInt("tutorial25", 1);

            }
        }
        else if (PlayerPrefs.GetInt("shark3Popup") == 1 && PlayerPrefs.GetInt("tutorial7") == 1 && PlayerPrefs.GetInt("tutorial26") == 0)
        {
            upgradeNotifyIcon.SetActive(true);
            PlayerPrefs.SetInt("tutorial26", 1);
        }
		// The titans hint is shown once, the first time this runs while titans is active.
		if (titans.activeSelf == true && PlayerPrefs.GetInt ("tutorial13") == 0) {
			gamehandspeciesTitanwaitclick.SetActive (true);
			PlayerPrefs.SetInt ("tutorial13", 1);
		}
		// The diamond total is stored as text and read with float.Parse, which throws if the
		// stored string is not a number in the current culture. Once the total reaches 100,
		// "achivement16" is written again on every call, while the "Precious" popup is shown only
		// once through "achive16".
		if (float.Parse (PlayerPrefs.GetString ("gameDaimond")) >= 100) {
			PlayerPrefs.SetInt ("achivement16", 1);
			if (PlayerPrefs.GetInt ("achive16") == 0) {
				achivementLabel.text = ("Precious");
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive16", 1);
			}
		}
   }
}
