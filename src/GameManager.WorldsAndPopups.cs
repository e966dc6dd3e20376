/*
 * Switches the visible world between earth, mars and titans by toggling backgrounds, coin
 * counters, bottom buttons, bars and music objects, then starts a one-second coroutine that shows
 * the world's background, calls CommonSlider and rescans that world's creature scripts. Each
 * switch also plays the warp animation and, while the "purchasednoadsSE" PlayerPrefs flag is 0,
 * shows an AdMob interstitial, falling back to an Audience Network interstitial and then to the
 * Unity Ads "dailygifts" placement, resetting adBufferTimer whenever an ad is actually shown. The
 * remaining handlers close popups and set tutorial PlayerPrefs flags, so each one-time hint, sun
 * object or alien arrival fires once. Delayed coroutines reveal tutorial hands, alien ship
 * departures and the new-creature popup after an enlarge. atomicFusionTimerClick runs under
 * Unity's Invoke scheduling and stops itself with CancelInvoke.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;
using Prime31;

using AudienceNetwork;


public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Switches to mars when the titans screen is hidden, or when it is showing and "Atuna1" is 1;
	/// otherwise nothing happens. Both branches have the same body, so a change to one must be
	/// copied to the other.
	/// </summary>
	public void marsClick ()
	{
		if (titansScreen.activeSelf == false) {			
			
			earth.SetActive (false);
			mars.SetActive (true);

			bg1Screen.SetActive (false);
			bg2Screen.SetActive (false);
			bg3Screen.SetActive (false);
			bg4Screen.SetActive (false);
			bgAlien2Screen.SetActive (false);
			
			// The other backgrounds go off at once, but bgAlien1Screen only appears when
			// marsActivate runs a second later, while the warp animation plays.
			StartCoroutine (marsActivate (1f));
			
			earthCoins.SetActive (false);
			marsCoins.SetActive (true);
			titans.SetActive (false);
			titansScreen.SetActive (false);
			sunsCoins.SetActive (false);
			alienBottomButtons.SetActive (true);
			earthBottomButtons.SetActive (false);
			titanBottomButtons.SetActive (false);
			
			earthbar.SetActive (false);
			alienbar.SetActive (true);
			titanbar.SetActive (false);
			
			SpeciesObject.SetActive (false);
			alienNotifyIcon.SetActive (false);

			// Marks the mars tutorial step as seen.
			PlayerPrefs.SetInt ("tutorial16", 1);
			CommonSlider ();

			
			
			// Exactly one of the five music objects stays on: index 3 for mars, 1 for earth, 4 for
			// titans. Indices 0 and 2 are turned off by every switch, and the array needs at least
			// five entries.
			MusicClips [0].SetActive (false);
			MusicClips [1].SetActive (false);
			MusicClips [2].SetActive (false);
			MusicClips [3].SetActive (true);
			MusicClips [4].SetActive (false);

			
			// Every world switch clears the sun flag and hides the sun object.
			sunobjectbool = false;
			sunObject.SetActive (false);
			
			warp.gameObject.SetActive (true);
			warp.GetComponent<UI2DSpriteAnimation> ().Play ();
			
			// PlayerPrefs.GetInt returns 0 for a missing key, so ads are attempted until the
			// no-ads flag is set to a nonzero value.
			if (PlayerPrefs.GetInt ("purchasednoadsSE") == 0) {
				// AdMob is tried first; a loaded interstitial is shown at once and the ad buffer
				// timer restarts from 0.
				var isReady = AdMob.isInterstitialReady ();
				if (isReady) {
					AdMob.displayInterstitial ();
					adBufferTimer = 0;
				} else {
					
					// Each fallback builds a new Audience Network interstitial and overwrites the
					// interstitialAd field. The delegates are assigned before LoadAd so the load
					// and fail callbacks are in place when the request finishes.
					interstitialAd = new InterstitialAd ("YOUR_PLACEMENT_ID");
					interstitialAd.Register (this.gameObject);
					
					// Set delegates to get notified on changes or when the user interacts with the ad.
					interstitialAd.InterstitialAdDidLoad = delegate ()
					{
						Debug.Log ("Interstitial ad loaded.");
						// The ad is shown as soon as it loads, and adBufferTimer is reset only at
						// that point.
						interstitialAd.Show ();
						adBufferTimer = 0;

					};
					interstitialAd.InterstitialAdDidFailWithError = delegate (string error)
					{
						Debug.Log ("Interstitial ad failed to load with error: " + error);
						// When the Audience Network load fails, the Unity Ads "dailygifts"
						// placement is shown with default options, but only if it is ready; if
						// not, no ad appears and adBufferTimer keeps its value.
						if (Advertisement.IsReady ("dailygifts")) {			
							ShowOptions showOptions = new ShowOptions ();
							Advertisement.Show ("dailygifts", showOptions);
							adBufferTimer = 0;
						}
						
					};
					interstitialAd.InterstitialAdWillLogImpression = delegate ()
					{
						Debug.Log ("Interstitial ad logged impression.");
					};
					interstitialAd.InterstitialAdDidClick = delegate ()
					{
						Debug.Log ("Interstitial ad clicked.");
					};
					// Initiate the request to load the ad.
					interstitialAd.LoadAd ();
				}
			}
			
		} else if (titansScreen.activeSelf == true && PlayerPrefs.GetInt ("Atuna1") == 1) {
			// Same steps as the branch above, for leaving the titans screen, which this method
			// allows only when "Atuna1" is 1.
			earth.SetActive (false);
			mars.SetActive (true);

			bg1Screen.SetActive (false);
			bg2Screen.SetActive (false);
			bg3Screen.SetActive (false);
			bg4Screen.SetActive (false);
			bgAlien2Screen.SetActive (false);
			
			StartCoroutine (marsActivate (1f));
			
			earthCoins.SetActive (false);
			marsCoins.SetActive (true);
			titans.SetActive (false);
			titansScreen.SetActive (false);
			sunsCoins.SetActive (false);
			alienBottomButtons.SetActive (true);
			earthBottomButtons.SetActive (false);
			titanBottomButtons.SetActive (false);
			
			earthbar.SetActive (false);
			alienbar.SetActive (true);
			titanbar.SetActive (false);
			
			
			
			SpeciesObject.SetActive (false);
			alienNotifyIcon.SetActive (false);
			


			PlayerPrefs.SetInt ("tutorial16", 1);
			CommonSlider ();

			
			
			MusicClips [0].SetActive (false);
			MusicClips [1].SetActive (false);
			MusicClips [2].SetActive (false);
			MusicClips [3].SetActive (true);
			MusicClips [4].SetActive (false);

			
			sunobjectbool = false;
			sunObject.SetActive (false);
			
			warp.gameObject.SetActive (true);
			warp.GetComponent<UI2DSpriteAnimation> ().Play ();
			
			if (PlayerPrefs.GetInt ("purchasednoadsSE") == 0) {
				var isReady = AdMob.isInterstitialReady ();
				if (isReady) {
					AdMob.displayInterstitial ();
					adBufferTimer = 0;
				} else {
					
					interstitialAd = new InterstitialAd ("YOUR_PLACEMENT_ID");
					interstitialAd.Register (this.gameObject);
					
					// Set delegates to get notified on changes or when the user interacts with the ad.
					interstitialAd.InterstitialAdDidLoad = delegate ()
					{
						Debug.Log ("Interstitial ad loaded.");
						interstitialAd.Show ();
						adBufferTimer = 0;
					};
					interstitialAd.InterstitialAdDidFailWithError = delegate (string error)
					{
						Debug.Log ("Interstitial ad failed to load with error: " + error);
						if (Advertisement.IsReady ("dailygifts")) {			
							ShowOptions showOptions = new ShowOptions ();
							Advertisement.Show ("dailygifts", showOptions);
							adBufferTimer = 0;
						}
						
					};
					interstitialAd.InterstitialAdWillLogImpression = delegate ()
					{
						Debug.Log ("Interstitial ad logged impression.");
					};
					interstitialAd.InterstitialAdDidClick = delegate ()
					{
						Debug.Log ("Interstitial ad clicked.");
					};
					// Initiate the request to load the ad.
					interstitialAd.LoadAd ();
				}
			}
			
			
		}
	}

	/// <summary>
	/// Finishes the mars switch after the delay: it shows the first alien background, refreshes the
	/// slider and rescans alien scripts through alienScripts.
	/// </summary>
	IEnumerator marsActivate (float wait)
	{
		yield return new WaitForSeconds (wait);
		
		
		bgAlien1Screen.SetActive (true);
		CommonSlider ();

		alienScripts ();

		


	}


	/// <summary>
	/// Unlike marsClick and earthClick, there is no "Atuna1" gate here; the switch happens only
	/// while the titans screen is hidden. The ad block sits outside that check, so it runs on every
	/// call, even when no switch takes place.
	/// </summary>
	public void titansClick ()
	{
		if (titansScreen.activeSelf == false) {
			earth.SetActive (false);
			mars.SetActive (false);

			bg1Screen.SetActive (false);
			bg2Screen.SetActive (false);
			bg3Screen.SetActive (false);
			bg4Screen.SetActive (false);
			// Titans has no background of its own among these, so all six background screens are
			// turned off at once.
			bgAlien1Screen.SetActive (false);
			bgAlien2Screen.SetActive (false);
			CommonSlider ();
			
			earthCoins.SetActive (false);
			marsCoins.SetActive (false);
			// The titans root is enabled now and titansScreen later; titansActivate checks this
			// object before showing the screen.
			titans.SetActive (true);
			
			StartCoroutine (titansActivate (1f));
			
			sunsCoins.SetActive (true);
			alienBottomButtons.SetActive (false);
			earthBottomButtons.SetActive (false);
			titanBottomButtons.SetActive (true);
			
			earthbar.SetActive (false);
			alienbar.SetActive (false);
			titanbar.SetActive (true);
			
			SpeciesObject.SetActive (false);

			
			
			
			MusicClips [0].SetActive (false);
			MusicClips [1].SetActive (false);
			MusicClips [2].SetActive (false);
			MusicClips [3].SetActive (false);
			MusicClips [4].SetActive (true);
			
			sunobjectbool = false;
			sunObject.SetActive (false);
			// Records the titans tutorial step and clears the titans notification icon.
			PlayerPrefs.SetInt ("tutorial15", 1);

			titanNotifyIcon.SetActive (false);
			
			warp.gameObject.SetActive (true);
			warp.GetComponent<UI2DSpriteAnimation> ().Play ();
		}
		
		if (PlayerPrefs.GetInt ("purchasednoadsSE") == 0) {
			var isReady = AdMob.isInterstitialReady ();
			if (isReady) {
				AdMob.displayInterstitial ();
				adBufferTimer = 0;
			} else {
				
				interstitialAd = new InterstitialAd ("YOUR_PLACEMENT_ID");
				interstitialAd.Register (this.gameObject);
				
				// Set delegates to get notified on changes or when the user interacts with the ad.
				interstitialAd.InterstitialAdDidLoad = delegate ()
				{
					Debug.Log ("Interstitial ad loaded.");
					interstitialAd.Show ();
					adBufferTimer = 0;
				};
				interstitialAd.InterstitialAdDidFailWithError = delegate (string error)
				{
					Debug.Log ("Interstitial ad failed to load with error: " + error);
					if (Advertisement.IsReady ("dailygifts")) {			
						ShowOptions showOptions = new ShowOptions ();
						Advertisement.Show ("dailygifts", showOptions);
						adBufferTimer = 0;
					}
					
				};
				interstitialAd.InterstitialAdWillLogImpression = delegate ()
				{
					Debug.Log ("Interstitial ad logged impression.");
				};
				interstitialAd.InterstitialAdDidClick = delegate ()
				{
					Debug.Log ("Interstitial ad clicked.");
				};
				// Initiate the request to load the ad.
				interstitialAd.LoadAd ();
			}
		}
	}

	/// <summary>
	/// The activeSelf check keeps the titans screen hidden if another world was chosen during the
	/// one-second wait.
	/// </summary>
	IEnumerator titansActivate (float wait)
	{
		yield return new WaitForSeconds (wait);
		
		if (titans.activeSelf) {
			titansScreen.SetActive (true);
		}
		CommonSlider ();

	}


	/// <summary>
	/// Same gate as marsClick: it runs when the titans screen is hidden, or when it is showing and
	/// "Atuna1" is 1.
	/// </summary>
	public void earthClick ()
	{
		if (titansScreen.activeSelf == false) {
			earth.SetActive (true);
			mars.SetActive (false);
			
			// bg1Screen is not touched here; EarthActivate turns it on after the delay, and the
			// other backgrounds are switched off before then.
			bg2Screen.SetActive (false);

			StartCoroutine (EarthActivate (1f));
			
			bg3Screen.SetActive (false);
			bg4Screen.SetActive (false);
			bgAlien1Screen.SetActive (false);
			bgAlien2Screen.SetActive (false);
			CommonSlider ();
			
			earthCoins.SetActive (true);
			marsCoins.SetActive (false);
			titans.SetActive (false);
			titansScreen.SetActive (false);
			sunsCoins.SetActive (false);
			alienBottomButtons.SetActive (false);
			earthBottomButtons.SetActive (true);
			titanBottomButtons.SetActive (false);
			
			earthbar.SetActive (true);
			alienbar.SetActive (false);
			titanbar.SetActive (false);
			


			// The species object is shown only on earth; the mars and titans switches hide it.
			SpeciesObject.SetActive (true);
			
			
			MusicClips [0].SetActive (false);
			MusicClips [1].SetActive (true);
			MusicClips [2].SetActive (false);
			MusicClips [3].SetActive (false);
			MusicClips [4].SetActive (false);

			
			sunobjectbool = false;
			sunObject.SetActive (false);

			warp.gameObject.SetActive (true);
			warp.GetComponent<UI2DSpriteAnimation> ().Play ();
			
			if (PlayerPrefs.GetInt ("purchasednoadsSE") == 0) {
				var isReady = AdMob.isInterstitialReady ();
				if (isReady) {
					AdMob.displayInterstitial ();
					adBufferTimer = 0;
				} else {
					
					interstitialAd = new InterstitialAd ("YOUR_PLACEMENT_ID");
					interstitialAd.Register (this.gameObject);
					
					// Set delegates to get notified on changes or when the user interacts with the ad.
					interstitialAd.InterstitialAdDidLoad = delegate ()
					{
						Debug.Log ("Interstitial ad loaded.");
						interstitialAd.Show ();
						adBufferTimer = 0;
					};
					interstitialAd.InterstitialAdDidFailWithError = delegate (string error)
					{
						Debug.Log ("Interstitial ad failed to load with error: " + error);
						if (Advertisement.IsReady ("dailygifts")) {			
							ShowOptions showOptions = new ShowOptions ();
							Advertisement.Show ("dailygifts", showOptions);
							adBufferTimer = 0;
						}
						
					};
					interstitialAd.InterstitialAdWillLogImpression = delegate ()
					{
						Debug.Log ("Interstitial ad logged impression.");
					};
					interstitialAd.InterstitialAdDidClick = delegate ()
					{
						Debug.Log ("Interstitial ad clicked.");
					};
					// Initiate the request to load the ad.
					interstitialAd.LoadAd ();
				}
				
			}
		} else if (titansScreen.activeSelf == true && PlayerPrefs.GetInt ("Atuna1") == 1) {
			earth.SetActive (true);
			mars.SetActive (false);
			
			bg2Screen.SetActive (false);
			
			
			StartCoroutine (EarthActivate (1f));
			
			bg3Screen.SetActive (false);
			bg4Screen.SetActive (false);
			bgAlien1Screen.SetActive (false);
			bgAlien2Screen.SetActive (false);
			CommonSlider ();
			
			earthCoins.SetActive (true);
			marsCoins.SetActive (false);
			titans.SetActive (false);
			titansScreen.SetActive (false);
			sunsCoins.SetActive (false);
			alienBottomButtons.SetActive (false);
			earthBottomButtons.SetActive (true);
			titanBottomButtons.SetActive (false);
			
			earthbar.SetActive (true);
			alienbar.SetActive (false);
			titanbar.SetActive (false);


			
			
			
			SpeciesObject.SetActive (true);
			
			
			MusicClips [0].SetActive (false);
			MusicClips [1].SetActive (true);
			MusicClips [2].SetActive (false);
			MusicClips [3].SetActive (false);
			MusicClips [4].SetActive (false);
			
			
			sunobjectbool = false;
			sunObject.SetActive (false);
			
			warp.gameObject.SetActive (true);
			warp.GetComponent<UI2DSpriteAnimation> ().Play ();
			
			if (PlayerPrefs.GetInt ("purchasednoadsSE") == 0) {
				var isReady = AdMob.isInterstitialReady ();
				if (isReady) {
					AdMob.displayInterstitial ();
					adBufferTimer = 0;
				} else {
					
					interstitialAd = new InterstitialAd ("YOUR_PLACEMENT_ID");
					interstitialAd.Register (this.gameObject);
					
					// Set delegates to get notified on changes or when the user interacts with the ad.
					interstitialAd.InterstitialAdDidLoad = delegate ()
					{
						Debug.Log ("Interstitial ad loaded.");
						interstitialAd.Show ();
						adBufferTimer = 0;
					};
					interstitialAd.InterstitialAdDidFailWithError = delegate (string error)
					{
						Debug.Log ("Interstitial ad failed to load with error: " + error);
						if (Advertisement.IsReady ("dailygifts")) {			
							ShowOptions showOptions = new ShowOptions ();
							Advertisement.Show ("dailygifts", showOptions);
							adBufferTimer = 0;
						}
						
					};
					interstitialAd.InterstitialAdWillLogImpression = delegate ()
					{
						Debug.Log ("Interstitial ad logged impression.");
					};
					interstitialAd.InterstitialAdDidClick = delegate ()
					{
						Debug.Log ("Interstitial ad clicked.");
					};
					// Initiate the request to load the ad.
					interstitialAd.LoadAd ();
				}
			}
			
			
		}
	}

	/// <summary>
	/// Finishes the earth switch: it shows the first earth background, refreshes the slider and
	/// rescans the shark scripts so later code sees the current sharks.
	/// </summary>
	IEnumerator EarthActivate (float wait)
	{
		yield return new WaitForSeconds (wait);
	
		
		bg1Screen.SetActive (true);
		CommonSlider ();

		sharkScripts ();

		
	}

	/// <summary>
	/// Closes the new-creature popup and then runs two one-time checks.
	/// </summary>
	public void NewNarwhalPopupClose ()
	{
		
		NewNarwhalPopup.SetActive (false);
		// The sun object appears once, when "shark15Popup" is 1 and the sun state is still 0.
		// State 1 stops it from reappearing here, and SunobjectClick later sets state 2.
		if (PlayerPrefs.GetInt ("shark15Popup") == 1 && PlayerPrefs.GetInt ("sunObject") == 0) {
			sunObject.SetActive (true);
			PlayerPrefs.SetInt ("sunObject", 1);
		}
		
		// The alien ship arrives once, after "sharkstats12" reaches 1. alienshipCounter starts at
		// 58, and the arrival popup follows 2.5 seconds later.
		if (PlayerPrefs.GetInt ("sharkstats12") >= 1 && PlayerPrefs.GetInt ("tutorial11") == 0) {
			alienShip.SetActive (true);
			alienshipCounter = 58;
			StartCoroutine (waitforalienpopup (2.5f));
			PlayerPrefs.SetInt ("tutorial11", 1);
		}
	}

	public void NewAlienNarwhalPopupClose ()
	{
		alienNarwhalPopup.SetActive (false);		
	}

	/// <summary>
	/// Closes the store prompt and opens the shop through ShopClick.
	/// </summary>
	public void storePopupYesClick ()
	{
		storePopUp.SetActive (false);
		ShopClick ();
	}

	public void storePopupNoClick ()
	{
		storePopUp.SetActive (false);
	}

	public void mergePopupClose ()
	{
		mergePopup.SetActive(false);

		// The first merge popup close schedules the upgrade tutorial hand half a second later;
		// "tutorial17" prevents repeats.
		if (PlayerPrefs.GetInt ("tutorial17") == 0) {
			StartCoroutine (tutorialtoupgrade (0.5f));
			PlayerPrefs.SetInt ("tutorial17", 1);
		}
	}

	public void holynarwhalPopupClose ()
	{
		holynarwhalPopup.SetActive (false);		
	}
	IEnumerator tutorialtoupgrade (float wait)
	{
		yield return new WaitForSeconds(wait);
		gamehandtutorialtoupgrade.SetActive (true);
		
		
	}


	public void NarwhalFullPopUpclose ()
	{
		NarwhalFullPopUp.SetActive (false);
	}

	/// <summary>
	/// Refreshes the cached arrays of all eighteen shark types with FindObjectsOfType, which scans
	/// the scene once per type on every call.
	/// </summary>
	public void sharkScripts ()
	{
		// Counts calls: on the call that takes mycount above 50 (for example, 50 becomes 51),
		// alienAcquirShark is cleared and the count restarts at 0.
		mycount ++;

		myScriptObjectsShark1 = FindObjectsOfType (typeof(Shark1)) as Shark1[];
		myScriptObjectsShark2 = FindObjectsOfType (typeof(Shark2)) as Shark2[];
		myScriptObjectsShark3 = FindObjectsOfType (typeof(Shark3)) as Shark3[];
		myScriptObjectsShark4 = FindObjectsOfType (typeof(Shark4)) as Shark4[];
		myScriptObjectsShark5 = FindObjectsOfType (typeof(Shark5)) as Shark5[];
		myScriptObjectsShark6 = FindObjectsOfType (typeof(Shark6)) as Shark6[];
		myScriptObjectsShark7 = FindObjectsOfType (typeof(Shark7)) as Shark7[];
		myScriptObjectsShark8 = FindObjectsOfType (typeof(Shark8)) as Shark8[];
		myScriptObjectsShark9 = FindObjectsOfType (typeof(Shark9)) as Shark9[];
		myScriptObjectsShark10 = FindObjectsOfType (typeof(Shark10)) as Shark10[];
		myScriptObjectsShark11 = FindObjectsOfType (typeof(Shark11)) as Shark11[];
		myScriptObjectsShark12 = FindObjectsOfType (typeof(Shark12)) as Shark12[];
		myScriptObjectsShark13 = FindObjectsOfType (typeof(Shark13)) as Shark13[];
		myScriptObjectsShark14 = FindObjectsOfType (typeof(Shark14)) as Shark14[];
		myScriptObjectsShark15 = FindObjectsOfType (typeof(Shark15)) as Shark15[];
		myScriptObjectsShark16 = FindObjectsOfType (typeof(Shark16)) as Shark16[];
		myScriptObjectsShark17 = FindObjectsOfType (typeof(Shark17)) as Shark17[];
		myScriptObjectsShark18 = FindObjectsOfType (typeof(Shark18)) as Shark18[];

		if (mycount >50) {
			alienAcquirShark = false;
			mycount = 0;		
		}
		
	}

	public void FusionbarpopupClose ()
	{
		fusionBarPopUp.SetActive (false);
	}

	/// <summary>
	/// Sun state 2 records that the sun object was clicked. The titan sun popup then offers the way
	/// to titans through titanSunPopupClick.
	/// </summary>
	public void SunobjectClick ()
	{
		PlayerPrefs.SetInt ("sunObject", 2);
		sunObject.SetActive (false);

		CommonSlider ();
		titanSunPopup.SetActive (true);
	}

	/// <summary>
	/// Closes the sun popup and switches to titans with titansClick, which also triggers its ad
	/// attempt.
	/// </summary>
	public void titanSunPopupClick ()
	{
		titanSunPopup.SetActive (false);
		CommonSlider ();
		titansClick ();
	}

	IEnumerator waitforalienpopup (float wait)
	{
		yield return new WaitForSeconds (wait);
		alienArrivePopup.SetActive (true);
	}

	public void alienArrivePopupClose ()
	{		
		alienArrivePopup.SetActive (false);
	}

	/// <summary>
	/// Runs once per scheduled tick. While atomicFusionTimer is at most "AtomicFever", each tick
	/// adds the per-second value to the coins. Both values are stored as strings and parsed as
	/// doubles. For example, with AtomicFever 10, ticks 1 to 10 add coins and tick 11 ends the
	/// effect. With AtomicFever 0, the first tick ends it.
	/// </summary>
	void atomicFusionTimerClick ()
	{
		atomicFusionTimer ++;

		if (atomicFusionTimer <= PlayerPrefs.GetInt ("AtomicFever")) {
			double i = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) + double.Parse (PlayerPrefs.GetString ("gameCoins"));
			PlayerPrefs.SetString ("gameCoins", i.ToString ());
			gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
			gamePerSecondLabel.color = new Color (1, 0, 0);

			fusionBarEffect.SetActive (true);
		} else {
			// On the ending tick the stored per-second value is halved and the label is rebuilt,
			// with the titan bonus percentage appended when "Atuna1" is 1.
			double i = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) / 2;
			PlayerPrefs.SetString ("gamePerSecondValue", i.ToString ());

			if (PlayerPrefs.GetInt ("Atuna1") == 1) {
				gamePerSecondLabel.text = Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString ("titanBonus") + " %";
			} else {
				gamePerSecondLabel.text = Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec";
			}

			fusionBarEffect.SetActive (false);
			// Stops further ticks and resets the counter, the label colour and the "doublepoop"
			// flag, so the next fever starts from tick 1.
			CancelInvoke ("atomicFusionTimerClick");
			gamePerSecondLabel.color = new Color (1, 1, 1);
			atomicFusionTimer = 0;
			PlayerPrefs.SetInt ("doublepoop", 0);
		}
	}
	

	IEnumerator tutorialtopurchaseshark (float wait)
	{
		yield return new WaitForSeconds (wait);
		gamehandtutorialtopurchaseshark.SetActive (true);
		

	}

	IEnumerator tutorialtopurchasesharkclose (float wait)
	{
		yield return new WaitForSeconds (wait);
		gamehandtutorialtopurchasesharkclose.SetActive (true);

		
	}

	/// <summary>
	/// Each run places the hand at local (0, 125, 0) and adds another HandMovement component to it.
	/// </summary>
	IEnumerator tutorialtopurchasesharkdrag (float wait)
	{
		yield return new WaitForSeconds (wait);
		gamehandboxClick.SetActive (true);
		gamehandboxClick.transform.localPosition = new Vector3 (0, 125, 0);
		gamehandboxClick.AddComponent<HandMovement> ();
		
	}

	/// <summary>
	/// After the delay, the species hand hint appears once, when "shark1Popup" is 1 and "tutorial1"
	/// has not been set.
	/// </summary>
	IEnumerator specieswaitclick (float wait)
	{
		yield return new WaitForSeconds (wait);

		
		if (PlayerPrefs.GetInt ("shark1Popup") == 1&& PlayerPrefs.GetInt ("tutorial1") == 0) {
			gamehandspecieswaitclick.SetActive (true);
			PlayerPrefs.SetInt ("tutorial1", 1);

		}

		
	}

	/// <summary>
	/// Starts the ship's departure by adding AlienshipDepature, swaps the two animation objects,
	/// and resets alienshipCounter and alienShipOnlyOnce for the next arrival.
	/// </summary>
	IEnumerator alienshipeffect (float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		alienShip.AddComponent<AlienshipDepature> ();
		alienAnimOne.SetActive (true);
		alienAnimTwo.SetActive (false);
		alienshipCounter = 0;
		alienShipOnlyOnce = false;


	}

	/// <summary>
	/// Same departure swap for the alien-world ship, without touching the arrival counters.
	/// </summary>
	IEnumerator alienshipEffectAliens (float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		alienShipAlien.AddComponent<AlienshipDepature> ();
		alienAnimOneAlien.SetActive (true);
		alienAnimTwoAlien.SetActive (false);

	}

	/// <summary>
	/// After the delay, opens the fourth background screen through Bg4ScreenClick once, guarded by
	/// "tutorial18".
	/// </summary>
	IEnumerator Stareffect (float waitTime)
	{
		yield return new WaitForSeconds (waitTime);

		if (PlayerPrefs.GetInt ("tutorial18") == 0) {
			Bg4ScreenClick ();
			PlayerPrefs.SetInt ("tutorial18", 1);
		}
	}

	/// <summary>
	/// After the enlarge delay, shows only the second earth background, rescans sharks and opens
	/// the new-creature popup with its name and blast effect. It hides every popup image and then
	/// enables index 6.
	/// </summary>
	IEnumerator waitfor7Enlarge (float wait)
	{
		yield return new WaitForSeconds (wait);
		bg1Screen.SetActive (false);
		bg2Screen.SetActive (true);
		bg3Screen.SetActive (false);
		bg4Screen.SetActive (false);
		bgAlien1Screen.SetActive (false);
		bgAlien2Screen.SetActive (false);
		titansScreen.SetActive (false);
		sharkScripts ();

		NewNarwhalPopup.SetActive  (true);
		newNarwhalnameLabel.text = "Cthuluwhal";

		blastEffect ();

		for (int i = 0; i < newPopupNaewhal.Length; i++) {
			newPopupNaewhal [i].SetActive (false);
		}
		newPopupNaewhal [6].SetActive (true);

		
	}

	/// <summary>
	/// Same as waitfor7Enlarge, but it uses the third earth background and popup image index 12.
	/// </summary>
	IEnumerator waitfor13Enlarge (float wait)
	{
		yield return new WaitForSeconds (wait);
		bg1Screen.SetActive (false);
		bg2Screen.SetActive (false);
		bg3Screen.SetActive (true);
		bg4Screen.SetActive (false);
		bgAlien1Screen.SetActive (false);
		bgAlien2Screen.SetActive (false);
		titansScreen.SetActive (false);
		sharkScripts ();
		NewNarwhalPopup.SetActive  (true);
		newNarwhalnameLabel.text = "Whelicopter";
		blastEffect ();
		for (int i = 0; i < newPopupNaewhal.Length; i++) {
			newPopupNaewhal [i].SetActive (false);
		}
		newPopupNaewhal [12].SetActive (true);
	}

	/// <summary>
	/// Alien version: it shows bgAlien2Screen, rescans alien scripts and enables popup image index
	/// 24, so newPopupNaewhal needs at least 25 entries.
	/// </summary>
	IEnumerator waitfor7AlienEnlarge (float wait)
	{
		yield return new WaitForSeconds (wait);
		bg1Screen.SetActive (false);
		bg2Screen.SetActive (false);
		bg3Screen.SetActive (false);
		bg4Screen.SetActive (false);
		bgAlien1Screen.SetActive (false);
		bgAlien2Screen.SetActive (true);
		titansScreen.SetActive (false);
		alienScripts ();

		NewNarwhalPopup.SetActive  (true);
		newNarwhalnameLabel.text = "Ukie";
		
		blastEffect ();
		for (int i = 0; i < newPopupNaewhal.Length; i++) {
			newPopupNaewhal [i].SetActive (false);
		}
		newPopupNaewhal [24].SetActive (true);
	}
}
