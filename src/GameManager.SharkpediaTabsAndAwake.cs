/*
 * Drives Sharkpedia page navigation and, at startup, fits the layout to the screen and rebuilds
 * saved state from PlayerPrefs. The tab clicks set sharkpediaEarthcount or sharkpediaAliencount to
 * 1 and show the first entry. The back click then steps sharkpediaAliencount down one page at a
 * time. Awake picks a panel scale and icon layout from the camera aspect, wipes prefs if the
 * tutorial flag is 0, and respawns every saved shark and alien. It then sizes the level bar,
 * applies the audio toggles and may respawn a pill. The wipe has to come before the spawn loops,
 * so a wiped save spawns nothing.
 */
using UnityEngine;
using Prime31;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Steps back one alien page. When the count is n (2 to 11) and the flag "alien(n-1)Popup" is
	/// 1, it shows element n-2 and lowers the count by one. For example, a count of 4 with
	/// alien3Popup set to 1 shows element 2 and leaves the count at 3. A count of 1, a count
	/// outside 2 to 11, or an unset flag for the page being returned to changes nothing.
	/// </summary>
	public void sharkpediaAlienBackClick()
	{
		if (sharkpediaAliencount == 2 && PlayerPrefs.GetInt ("alien1Popup") == 1) {
			// Hides every alien entry first so that only the chosen one is visible afterward. The
			// array must hold at least n-1 elements for the index below.
			for (int i = 0; i < sharkpediaAlienObjects.Length; i++) {
				sharkpediaAlienObjects [i].SetActive (false);
			}
			sharkpediaAlienObjects [0].SetActive (true);
			sharkpediaAliencount = sharkpediaAliencount - 1;
		} else if (sharkpediaAliencount == 3 && PlayerPrefs.GetInt ("alien2Popup") == 1) {
			for (int i = 0; i < sharkpediaAlienObjects.Length; i++) {
				sharkpediaAlienObjects [i].SetActive (false);
			}
			sharkpediaAlienObjects [1].SetActive (true);
			sharkpediaAliencount = sharkpediaAliencount - 1;
		} else if (sharkpediaAliencount == 4 && PlayerPrefs.GetInt ("alien3Popup") == 1) {
			for (int i = 0; i < sharkpediaAlienObjects.Length; i++) {
				sharkpediaAlienObjects [i].SetActive (false);
			}
			sharkpediaAlienObjects [2].SetActive (true);
			sharkpediaAliencount = sharkpediaAliencount - 1;
		} else if (sharkpediaAliencount == 5 && PlayerPrefs.GetInt ("alien4Popup") == 1) {
			for (int i = 0; i < sharkpediaAlienObjects.Length; i++) {
				sharkpediaAlienObjects [i].SetActive (false);
			}
			sharkpediaAlienObjects [3].SetActive (true);
			sharkpediaAliencount = sharkpediaAliencount - 1;
		} else if (sharkpediaAliencount == 6 && PlayerPrefs.GetInt ("alien5Popup") == 1) {
			for (int i = 0; i < sharkpediaAlienObjects.Length; i++) {
				sharkpediaAlienObjects [i].SetActive (false);
			}
			sharkpediaAlienObjects [4].SetActive (true);
			sharkpediaAliencount = sharkpediaAliencount - 1;
		} else if (sharkpediaAliencount == 7 && PlayerPrefs.GetInt ("alien6Popup") == 1) {
			for (int i = 0; i < sharkpediaAlienObjects.Length; i++) {
				sharkpediaAlienObjects [i].SetActive (false);
			}
			sharkpediaAlienObjects [5].SetActive (true);
			sharkpediaAliencount = sharkpediaAliencount - 1;
		} else if (sharkpediaAliencount == 8 && PlayerPrefs.GetInt ("alien7Popup") == 1) {
			for (int i = 0; i < sharkpediaAlienObjects.Length; i++) {
				sharkpediaAlienObjects [i].SetActive (false);
			}
			sharkpediaAlienObjects [6].SetActive (true);
			sharkpediaAliencount = sharkpediaAliencount - 1;
		} else if (sharkpediaAliencount == 9 && PlayerPrefs.GetInt ("alien8Popup") == 1) {
			for (int i = 0; i < sharkpediaAlienObjects.Length; i++) {
				sharkpediaAlienObjects [i].SetActive (false);
			}
			sharkpediaAlienObjects [7].SetActive (true);
			sharkpediaAliencount = sharkpediaAliencount - 1;
		} else if (sharkpediaAliencount == 10 && PlayerPrefs.GetInt ("alien9Popup") == 1) {
			for (int i = 0; i < sharkpediaAlienObjects.Length; i++) {
				sharkpediaAlienObjects [i].SetActive (false);
			}
			sharkpediaAlienObjects [8].SetActive (true);
			sharkpediaAliencount = sharkpediaAliencount - 1;
		} else if (sharkpediaAliencount == 11 && PlayerPrefs.GetInt ("alien10Popup") == 1) {
			for (int i = 0; i < sharkpediaAlienObjects.Length; i++) {
				sharkpediaAlienObjects [i].SetActive (false);
			}
			sharkpediaAlienObjects [9].SetActive (true);
			sharkpediaAliencount = sharkpediaAliencount - 1;
		}
	}

	/// <summary>
	/// Shows the Earth section and hides the alien one. Tab indices 1 and 2 are turned on and 0 and
	/// 3 off, which is the exact mirror of sharkpediaAlienTabClick.
	/// </summary>
	public void sharkpediaEarthTabClick()
	{
		sharkpediaEarthTabObject.SetActive (true);
		sharkpediaAlienTabObject.SetActive (false);
		sharkpediaTabs [0].SetActive (false);
		sharkpediaTabs [1].SetActive (true);
		sharkpediaTabs [2].SetActive (true);
		sharkpediaTabs [3].SetActive (false);

		// Resets the page counter to 1 so it matches the first entry, which is the only one left
		// visible after the loop.
		sharkpediaEarthcount = 1;
		for (int i = 0; i < sharkpediaEarthObjects.Length; i++) {
			sharkpediaEarthObjects [i].SetActive (false);
		}
		sharkpediaEarthObjects [0].SetActive (true);
	}

	/// <summary>
	/// Opens the alien section only once alien1Popup is 1. Otherwise the click does nothing and the
	/// Earth section stays visible.
	/// </summary>
	public void sharkpediaAlienTabClick()
	{
		if (PlayerPrefs.GetInt ("alien1Popup") == 1) {
			sharkpediaEarthTabObject.SetActive (false);
			sharkpediaAlienTabObject.SetActive (true);
			sharkpediaTabs [0].SetActive (true);
			sharkpediaTabs [1].SetActive (false);
			sharkpediaTabs [2].SetActive (false);
			sharkpediaTabs [3].SetActive (true);

			// Starting at 1 means an immediate back click matches no branch in
			// sharkpediaAlienBackClick and leaves the first page showing.
			sharkpediaAliencount = 1;
			for (int i = 0; i < sharkpediaAlienObjects.Length; i++) {
				sharkpediaAlienObjects [i].SetActive (false);
			}
			sharkpediaAlienObjects [0].SetActive (true);
		}
	}

	/// <summary>
	/// Unity calls Awake before Start, so layout and restored objects exist before other startup
	/// code on this component runs.
	/// </summary>
	void Awake ()
	{
		// The aspect is width divided by height, and the first matching branch wins. The == tests
		// only match exact ratios, for example 768x1024 gives exactly 0.75. The range bands are
		// laid out so that the exact values 0.625 and 0.5625 fall outside the neighbouring ranges
		// tested before them.
		if (myCamera.aspect == 0.75) {
			mainPanel.transform.localScale = new Vector3 (1, 1, 1);
		} else if (myCamera.aspect >= 0.66 && myCamera.aspect < 0.778) {
			// Inside this band only 320x480 and 640x960 get a scale. Any other resolution here
			// keeps the panel's existing scale, and the icons are not moved.
			if (Screen.width == 320 && Screen.height == 480) {
				mainPanel.transform.localScale = new Vector3 (0.63F, 0.66F, 0.66F);
			} if (Screen.width == 640 && Screen.height == 960) {
				mainPanel.transform.localScale = new Vector3 (0.84F, 0.87F, 0.87F);
			}
		} else if(myCamera.aspect == 0.625){
			mainPanel.transform.localScale = new Vector3 (0.92F, 0.92F, 0.92F);
		}
		else if(myCamera.aspect >= 0.6 && myCamera.aspect <0.625){
			mainPanel.transform.localScale = new Vector3 (0.72F, 0.72F, 0.72F);
		}
		else if(myCamera.aspect >= 0.585 && myCamera.aspect < 0.6){
			mainPanel.transform.localScale = new Vector3 (0.82F, 0.82F, 0.82F);
		}
		else if(myCamera.aspect >= 0.563 && myCamera.aspect < 0.585){
			mainPanel.transform.localScale = new Vector3 (0.82F, 0.85F, 0.85F);
		}
		else if (myCamera.aspect == 0.5625) { // for 5.5" devices
			mainPanel.transform.localScale = new Vector3 (0.7F, 0.7F, 0.7F);
			// All fifteen icons share y 300 and reuse a few x positions (-163, -110, -56, 0, 56,
			// 110, 163). Several icons therefore land on the same spot.
			icon1.transform.localPosition = new Vector3 (110f, 300f, 0f);
			icon2.transform.localPosition = new Vector3 (-163f, 300f, 0f);
			icon3.transform.localPosition = new Vector3 (-56f, 300f, 0f);
			icon4.transform.localPosition = new Vector3 (56f, 300f, 0f);
			icon5.transform.localPosition = new Vector3 (0f, 300f, 0f);
			icon6.transform.localPosition = new Vector3 (163f, 300f, 0f);
			icon7.transform.localPosition = new Vector3 (-110f, 300f, 0f);
			icon8.transform.localPosition = new Vector3 (-110f, 300f, 0f);
			icon9.transform.localPosition = new Vector3 (163f, 300f, 0f);
			icon10.transform.localPosition = new Vector3 (56f, 300f, 0f);

			icon11.transform.localPosition = new Vector3 (0f, 300f, 0f);
			icon12.transform.localPosition = new Vector3 (-110f, 300f, 0f);
			icon13.transform.localPosition = new Vector3 (163f, 300f, 0f);
			icon14.transform.localPosition = new Vector3 (56f, 300f, 0f);
			icon15.transform.localPosition = new Vector3 (0f, 300f, 0f);
		}
		else if(myCamera.aspect > 0.5625 && myCamera.aspect < 0.563){
			mainPanel.transform.localScale = new Vector3 (0.82F, 0.85F, 0.85F);
		}
		else if(myCamera.aspect >= 0.562 && myCamera.aspect < 0.5625){
			mainPanel.transform.localScale = new Vector3 (0.64F, 0.72F, 0.72F);
		}else if (myCamera.aspect == 0.5) {
			mainPanel.transform.localScale = new Vector3 (0.7F, 0.7F, 0.7F);
			icon1.transform.localPosition = new Vector3 (110f, 300f, 0f);
			icon2.transform.localPosition = new Vector3 (-163f, 300f, 0f);
			icon3.transform.localPosition = new Vector3 (-56f, 300f, 0f);
			icon4.transform.localPosition = new Vector3 (56f, 300f, 0f);
			icon5.transform.localPosition = new Vector3 (0f, 300f, 0f);
			icon6.transform.localPosition = new Vector3 (163f, 300f, 0f);
			icon7.transform.localPosition = new Vector3 (-110f, 300f, 0f);
			icon8.transform.localPosition = new Vector3 (-110f, 300f, 0f);
			icon9.transform.localPosition = new Vector3 (163f, 300f, 0f);
			icon10.transform.localPosition = new Vector3 (56f, 300f, 0f);

			icon11.transform.localPosition = new Vector3 (0f, 300f, 0f);
			icon12.transform.localPosition = new Vector3 (-110f, 300f, 0f);
			icon13.transform.localPosition = new Vector3 (163f, 300f, 0f);
			icon14.transform.localPosition = new Vector3 (56f, 300f, 0f);
			icon15.transform.localPosition = new Vector3 (0f, 300f, 0f);
		} else if(myCamera.aspect>0.4864 && myCamera.aspect<0.487) {
			mainPanel.transform.localScale = new Vector3 (0.675F, 0.675F, 0.675F);
			icon1.transform.localPosition = new Vector3 (110f, 300f, 0f);
			icon2.transform.localPosition = new Vector3 (-163f, 300f, 0f);
			icon3.transform.localPosition = new Vector3 (-56f, 300f, 0f);
			icon4.transform.localPosition = new Vector3 (56f, 300f, 0f);
			icon5.transform.localPosition = new Vector3 (0f, 300f, 0f);
			icon6.transform.localPosition = new Vector3 (163f, 300f, 0f);
			icon7.transform.localPosition = new Vector3 (-110f, 300f, 0f);
			icon8.transform.localPosition = new Vector3 (-110f, 300f, 0f);
			icon9.transform.localPosition = new Vector3 (163f, 300f, 0f);
			icon10.transform.localPosition = new Vector3 (56f, 300f, 0f);

			icon11.transform.localPosition = new Vector3 (0f, 300f, 0f);
			icon12.transform.localPosition = new Vector3 (-110f, 300f, 0f);
			icon13.transform.localPosition = new Vector3 (163f, 300f, 0f);
			icon14.transform.localPosition = new Vector3 (56f, 300f, 0f);
			icon15.transform.localPosition = new Vector3 (0f, 300f, 0f);

		}
		else{
			mainPanel.transform.localScale = new Vector3 (0.7F, 0.7F, 0.7F);
			icon1.transform.localPosition = new Vector3 (110f, 300f, 0f);
			icon2.transform.localPosition = new Vector3 (-163f, 300f, 0f);
			icon3.transform.localPosition = new Vector3 (-56f, 300f, 0f);
			icon4.transform.localPosition = new Vector3 (56f, 300f, 0f);
			icon5.transform.localPosition = new Vector3 (0f, 300f, 0f);
			icon6.transform.localPosition = new Vector3 (163f, 300f, 0f);
			icon7.transform.localPosition = new Vector3 (-110f, 300f, 0f);
			icon8.transform.localPosition = new Vector3 (-110f, 300f, 0f);
			icon9.transform.localPosition = new Vector3 (163f, 300f, 0f);
			icon10.transform.localPosition = new Vector3 (56f, 300f, 0f);

			icon11.transform.localPosition = new Vector3 (0f, 300f, 0f);
			icon12.transform.localPosition = new Vector3 (-110f, 300f, 0f);
			icon13.transform.localPosition = new Vector3 (163f, 300f, 0f);
			icon14.transform.localPosition = new Vector3 (56f, 300f, 0f);
			icon15.transform.localPosition = new Vector3 (0f, 300f, 0f);
		}

		// GetInt returns 0 for a missing key, so a fresh install and an unfinished tutorial both
		// start from empty prefs. Every count read below is then 0.
		if (PlayerPrefs.GetInt ("tutorialfinish") == 0) {
			PlayerPrefs.DeleteAll ();
		}
		// The box counter is reset to 0 on every launch, before any of the respawn loops run.
		PlayerPrefs.SetInt("boxCountInst", 0);

		// Each shark loop reads the saved count for sharkN and spawns that many objects of index
		// N-1. For example, shark3 = 2 calls commonInstantiateAwake(2) twice. A missing key yields
		// no calls, and the loop condition rereads the key on every pass.
		for (int i = 0; i < PlayerPrefs.GetInt("shark1"); i++)
		{
			commonInstantiateAwake(0);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("shark2"); i++)
		{
			commonInstantiateAwake(1);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("shark3"); i++)
		{
			commonInstantiateAwake(2);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("shark4"); i++)
		{
			commonInstantiateAwake(3);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("shark5"); i++)
		{
			commonInstantiateAwake(4);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("shark6"); i++)
		{
			commonInstantiateAwake(5);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("shark7"); i++)
		{
			commonInstantiateAwake(6);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("shark8"); i++)
		{
			commonInstantiateAwake(7);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("shark9"); i++)
		{
			commonInstantiateAwake(8);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("shark10"); i++)
		{
			commonInstantiateAwake(9);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("shark11"); i++)
		{
			commonInstantiateAwake(10);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("shark12"); i++)
		{
			commonInstantiateAwake(11);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("shark13"); i++)
		{
			commonInstantiateAwake(12);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("shark14"); i++)
		{
			commonInstantiateAwake(13);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("shark15"); i++)
		{
			commonInstantiateAwake(14);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("shark16"); i++)
		{
			commonInstantiateAwake(15);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("shark17"); i++)
		{
			commonInstantiateAwake(16);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("shark18"); i++)
		{
			commonInstantiateAwake(17);
		}

		//Alien
		for (int i = 0; i < PlayerPrefs.GetInt("alien1"); i++)
		{
			// The alien counts alien1 to alien12 map to indices 0 to 11 through a separate
			// spawner, following the same pattern as the sharks.
			commonInstantiateAwakeAlien(0);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("alien2"); i++)
		{
			commonInstantiateAwakeAlien(1);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("alien3"); i++)
		{
			commonInstantiateAwakeAlien(2);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("alien4"); i++)
		{
			commonInstantiateAwakeAlien(3);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("alien5"); i++)
		{
			commonInstantiateAwakeAlien(4);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("alien6"); i++)
		{
			commonInstantiateAwakeAlien(5);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("alien7"); i++)
		{
			commonInstantiateAwakeAlien(6);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("alien8"); i++)
		{
			commonInstantiateAwakeAlien(7);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("alien9"); i++)
		{
			commonInstantiateAwakeAlien(8);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("alien10"); i++)
		{
			commonInstantiateAwakeAlien(9);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("alien11"); i++)
		{
			commonInstantiateAwakeAlien(10);
		}
		for (int i = 0; i < PlayerPrefs.GetInt("alien12"); i++)
		{
			commonInstantiateAwakeAlien(11);
		}

		// The bar's x scale is levelIndi times a factor chosen from FusionBar. Each factor times
		// its FusionBar is about 380 (58 × 6.55 = 379.9, 40 × 9.5 = 380), so levelIndi equal to
		// FusionBar gives a full bar near 380. For example, FusionBar 50 with levelIndi 10 gives
		// 76. Any FusionBar other than the even values 40 to 58 leaves the bar unscaled.
		if (PlayerPrefs.GetInt ("FusionBar") == 58) {
			levelIndicatorBar.transform.localScale = new Vector3 (PlayerPrefs.GetInt ("levelIndi") * 6.55f, 1F, 1F);
		}
		if (PlayerPrefs.GetInt ("FusionBar") == 56) {
			levelIndicatorBar.transform.localScale = new Vector3 (PlayerPrefs.GetInt ("levelIndi") * 6.78f, 1F, 1F);
		}
		if (PlayerPrefs.GetInt ("FusionBar") == 54) {
			levelIndicatorBar.transform.localScale = new Vector3 (PlayerPrefs.GetInt ("levelIndi") * 7.04f, 1F, 1F);
		}
		if (PlayerPrefs.GetInt ("FusionBar") == 52) {
			levelIndicatorBar.transform.localScale = new Vector3 (PlayerPrefs.GetInt ("levelIndi") * 7.31f, 1F, 1F);
		}
		if (PlayerPrefs.GetInt ("FusionBar") == 50) {
			levelIndicatorBar.transform.localScale = new Vector3 (PlayerPrefs.GetInt ("levelIndi") * 7.6f, 1F, 1F);
		}
		if (PlayerPrefs.GetInt ("FusionBar") == 48) {
			levelIndicatorBar.transform.localScale = new Vector3 (PlayerPrefs.GetInt ("levelIndi") * 7.92f, 1F, 1F);
		}
		if (PlayerPrefs.GetInt ("FusionBar") == 46) {
			levelIndicatorBar.transform.localScale = new Vector3 (PlayerPrefs.GetInt ("levelIndi") * 8.26f, 1F, 1F);
		}
		if (PlayerPrefs.GetInt ("FusionBar") == 44) {
			levelIndicatorBar.transform.localScale = new Vector3 (PlayerPrefs.GetInt ("levelIndi") * 8.64f, 1F, 1F);
		}
		if (PlayerPrefs.GetInt ("FusionBar") == 42) {
			levelIndicatorBar.transform.localScale = new Vector3 (PlayerPrefs.GetInt ("levelIndi") * 9.05f, 1F, 1F);
		}
		if (PlayerPrefs.GetInt ("FusionBar") == 40) {
			levelIndicatorBar.transform.localScale = new Vector3 (PlayerPrefs.GetInt ("levelIndi") * 9.5F, 1F, 1F);
		}
		// A music value of 0 means on and 1 means off. Any other value leaves the music object in
		// its scene state.
		if (PlayerPrefs.GetInt ("music") == 0) {
			mainaud.gameObject.SetActive (true);
		} else if (PlayerPrefs.GetInt ("music") == 1) {
			mainaud.gameObject.SetActive (false);
		}

		// The sound flag uses the same 0-on, 1-off convention for the camera's AudioSource. Other
		// values leave it untouched.
		if (PlayerPrefs.GetInt ("sound") == 0) {
			cam.GetComponent<AudioSource> ().enabled = true;
		} else if (PlayerPrefs.GetInt ("sound") == 1) {
			cam.GetComponent<AudioSource> ().enabled = false;
		}

		// Respawns one pill when the saved flag is 1 and this instance has not spawned one yet.
		// Setting myvallue afterward stops a second spawn from this component.
		if (PlayerPrefs.GetInt ("onlyonepill") == 1 && myvallue == false) {
		
			// The integer form of Random.Range excludes its maximum, so r is 0 to 3 and pills
			// needs at least four entries.
			int r = Random.Range(0,4);
			GameObject go = Instantiate(pills[r], this.transform.position, Quaternion.identity) as GameObject;
			go.transform.parent = bg1Screen.transform;
			// Setting transform.parent keeps the world scale, so the local scale is reset to 1
			// after parenting. The local position is then drawn from x -325 to 324 and y -200 to
			// 274.
			go.transform.localScale = new Vector3(1,1,1);
			go.transform.localPosition = new Vector3(Random.Range(-325,325),Random.Range(-200,275),0);
			go.name = "pill";
			// Stores the pill's x position truncated to an int. The fill indicator is then
			// collapsed to zero height.
			boxposition = (int)(go.transform.localPosition.x);	
			pillfill.transform.localScale = new Vector3(1,0,1);
			PlayerPrefs.SetInt("onlyonepill",1);
			spawnPillValue = 0;
			myvallue = true;
		}

		// Clears any pending Android local notifications through the Prime31 Etcetera plugin each
		// time the scene wakes.
		EtceteraAndroid.cancelAllNotifications();


		// On a first run, or after the wipe above, the flag reads 0, and both strings are seeded
		// with "0". Nothing here sets runonlyonce, so this repeats on each launch until other code
		// sets it.
		if (PlayerPrefs.GetInt ("runonlyonce") == 0) {
			PlayerPrefs.SetString ("sysString", "0");
			PlayerPrefs.SetString ("spsysString", "0");
		}

	}
}
