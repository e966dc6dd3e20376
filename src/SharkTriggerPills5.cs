/*
 * Drives the pill effects and the alien-ship hand-off for a tier-5 shark object. Start applies a
 * pill color that GameManager flags carry over to a newly made shark, and clears each flag once it
 * is used. Update records a left-button release, and FixedUpdate turns it into a flag that lasts
 * one physics step, which OnTriggerStay reads so an overlap acts only when the drag is let go.
 * Pill overlaps start coroutines that tint the child sprite and retag the object for PillEffect
 * seconds and write totals to PlayerPrefs. At the end they restore the tag and clear onlyonepill
 * and the Shark5 pill flags.
 */
using UnityEngine;
using System.Collections;

// being used for pills.
public class SharkTriggerPills5 : MonoBehaviour {

	/// <summary>
	/// Both are found with a scene-wide FindObjectOfType search, so s5 is the first Shark5 found;
	/// the coroutines and the red-pill branch use GetComponent on this object instead.
	/// </summary>
	private GameManager gm;
	private Shark5 s5;
	/// <summary>
	/// Set once the alien hand-off has run, so that branch fires at most once per instance.
	/// </summary>
	private bool mouseOnce;
	/// <summary>
	/// True only when Start applied a carried-over purple pill; purplepilllevel grants the
	/// Transgenic Mutation achievement only in that case.
	/// </summary>
	private bool TransgenicBool;
	/// <summary>
	/// FixedUpdate copies releasePending into releaseInStep and clears it, so a release stays
	/// visible for exactly one physics step, and several releases between two steps count as one.
	/// </summary>
	private bool releasePending;
	private bool releaseInStep;
	public GameObject diamond;  
	public GameObject yellowCoinsObject;

	void Start(){
		gm = (GameManager) FindObjectOfType (typeof(GameManager));
		s5 = (Shark5) FindObjectOfType (typeof(Shark5));

		// Each flag is reset after use so a later shark does not apply it again; PillEffect is
		// read as whole seconds, e.g. 3 gives a three-second effect.
		if (gm.shark4bluecolor) {
			StartCoroutine (bluepilllevel (PlayerPrefs.GetInt ("PillEffect")));
			gm.shark4bluecolor = false;
			gameObject.tag = "colorblue";
		}
			
		if (gm.shark4redcolor) {
			s5.wait = true;
			s5.redpillBool = true;
			gm.shark4redcolor = false;
			gameObject.tag = "colorred";
			transform.GetComponentInChildren<UI2DSprite> ().color = new Color (0.93f,0.11f,0.14f);
			GetComponent<Shark5> ().colorPillBool = true;
		}

		if (gm.shark4purplecolor) {
			StartCoroutine (purplepilllevel (PlayerPrefs.GetInt ("PillEffect")));
			gm.shark4purplecolor = false;
			gameObject.tag = "colorpurple";
			TransgenicBool = true;
		}

		if (gm.shark4yellowcolor) {
			StartCoroutine (yellowpilllevel (PlayerPrefs.GetInt ("PillEffect")));
			gm.shark4yellowcolor = false;
			gameObject.tag = "coloryellow";
		}
	}

	void Update(){
		if (Input.GetMouseButtonUp(0)) {
			releasePending = true;
		}
	}

	void FixedUpdate(){
		releaseInStep = releasePending;
		releasePending = false;
	}

	// for touch in mobile.
	void OnTriggerStay(Collider other) {
		// OnTriggerStay runs every physics step while overlapping. Checking button release limits
		// each action to the physics step after the drag is let go.
		if(releaseInStep) {
			// The hand-off needs the alien ship trigger, this object's name equal to
			// gm.alineWhatShark, a parent tagged 5 and no earlier hand-off by this instance.
			if (other.gameObject.tag == "alienship" && gameObject.name == gm.alineWhatShark && !mouseOnce && gameObject.transform.parent.tag == "5") {
				Destroy (gameObject.GetComponent<Shark5Movement> ());
				gameObject.AddComponent<TweenScale>();
				gameObject.GetComponent<TweenScale> ().from = new Vector3 (1f, 1f, 1f);
				gameObject.GetComponent<TweenScale> ().to = new Vector3 (0f, 0f, 0f);

				PlayerPrefs.SetInt ("boxcount", PlayerPrefs.GetInt ("boxcount") - 1);
				PlayerPrefs.SetInt ("shark5", PlayerPrefs.GetInt ("shark5") -1);
				// Rubies are kept as a string and parsed as a double, e.g. "1500" becomes 7500
				// after the 6000 bonus.
				double temprubies = double.Parse (PlayerPrefs.GetString ("gameRubies")) + 6000;
				PlayerPrefs.SetString ("gameRubies", temprubies.ToString ());
				gm.gameRubiesLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameRubies"));
				gm.alienAnimOne.SetActive (false);
				gm.alienAnimTwo.SetActive (true);
				gm.alienAnimTwo.GetComponent<UI2DSpriteAnimation> ().Play ();
				// The parent is destroyed after one second rather than at once, so the shrink
				// tween and the alien animation have time to play.
				Destroy (gameObject.transform.parent.gameObject, 1f);
				gm.alienShipBubble.SetActive (false);
				gm.alienshipCounter = 0;
				gm.alienshipEffect = true;
				PlayerPrefs.SetInt ("CloseEncounters", PlayerPrefs.GetInt ("CloseEncounters") + 1);
				// The spawned object is parented to gm.alienShip and reset to local scale 1 at the
				// local origin, so it sits on the ship wherever the shark was.
				GameObject myObject = Instantiate(s5.alienshipobject,transform.position, Quaternion.identity) as GameObject;
				myObject.transform.parent =gm.alienShip.transform;
				myObject.transform.localScale = new Vector3(1f,1f,1f);
				myObject.transform.localPosition = new Vector3(0f,0f,0f);

				gm.alienAcquirShark = true;
				PlayerPrefs.SetInt ("firstsharkGiven", 1);
				gm.CommonSlider ();
				mouseOnce = true;
			}
				
			if (other.gameObject.tag == "bluepill") {
				StartCoroutine (bluepilllevel (PlayerPrefs.GetInt ("PillEffect")));
				Destroy (other.gameObject);
				gameObject.tag = "colorblue";
			}

			if (other.gameObject.tag == "purplepill") {
				StartCoroutine (purplepilllevel (PlayerPrefs.GetInt ("PillEffect")));

				// The delayed destroy comes 0.1 seconds after the coroutine's wait, e.g.
				// PillEffect 3 gives 3.1 seconds, so purplepilllevel's own steps run first.
				float waittime = PlayerPrefs.GetInt ("PillEffect") + 0.1f;
				Destroy (transform.parent.gameObject,waittime);
				Destroy (other.gameObject);
				gameObject.tag = "colorpurple";
			}

			// Red acts at once with no timer, and this class never restores the red tint or tag.
			if (other.gameObject.tag == "redpill") {
				GetComponent<Shark5> ().wait = true;
				GetComponent<Shark5> ().redpillBool = true;
				Destroy (other.gameObject);
				transform.GetComponentInChildren<UI2DSprite> ().color = new Color (0.93f,0.11f,0.14f);
				gameObject.tag = "colorred";
				GetComponent<Shark5> ().colorPillBool = true;
			}

			if (other.gameObject.tag == "yellowpill") {
				Destroy (other.gameObject);
				StartCoroutine (yellowpilllevel (PlayerPrefs.GetInt ("PillEffect")));
				gameObject.tag = "coloryellow";
			}
		}
	}

	/// <summary>
	/// After the wait it calls gm.commonInstantiate(5), moves one count from shark5 to shark6 and
	/// destroys the parent, so the old shark is gone when the effect ends.
	/// </summary>
	IEnumerator purplepilllevel(float waitTime){
		GetComponent<Shark5> ().colorPillBool = true;

		transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f,0.36f,0.74f);

		yield return new WaitForSeconds (waitTime);

		gm.commonInstantiate (5); 
		transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f,1f,1f);
		PlayerPrefs.SetInt ("shark5", PlayerPrefs.GetInt ("shark5") -1);
		PlayerPrefs.SetInt ("shark6", PlayerPrefs.GetInt ("shark6") +1);
		Destroy (transform.parent.gameObject);
		gm.alienAcquirShark = true;
		// Clearing onlyonepill and the Shark5 pill flags lets another pill be applied.
		PlayerPrefs.SetInt ("onlyonepill",0);
		GetComponent<Shark5> ().colorPillBool = false;  
		GetComponent<Shark5> ().specialFoodBool = false;  
		gm.specialFoodSpecialBool = true;
		if (TransgenicBool) {
			PlayerPrefs.SetInt ("achivement9", 1);
			if (PlayerPrefs.GetInt ("achive9") == 0) {
				gm.achivementLabel.text = "Transgenic Mutation";
				gm.AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt ("achive9", 1);
			}
		}	
	}

	/// <summary>
	/// The coin reward is paid before the wait; only the tint and the tag reset wait for PillEffect
	/// seconds.
	/// </summary>
	IEnumerator yellowpilllevel(float waitTime){
		GetComponent<Shark5> ().colorPillBool = true;
		// The bonus is five times speciesBenifit4, e.g. "200" adds 1000 to gameCoins.
		double tempBenifit = double.Parse (PlayerPrefs.GetString ("speciesBenifit4")) * 5;
		double temptime = (tempBenifit) + double.Parse (PlayerPrefs.GetString ("gameCoins"));
		PlayerPrefs.SetString ("gameCoins", temptime.ToString ());
		gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));
		transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f,0.95f,0f);

		// Parented to the shark, the coin effect moves with it.
		GameObject myObject = Instantiate(yellowCoinsObject,transform.position, Quaternion.identity) as GameObject;
		myObject.transform.parent =gameObject.transform;
		myObject.transform.localScale = new Vector3(1f,1f,1f);
		myObject.transform.localPosition = new Vector3(0f,0f,0f);
		yield return new WaitForSeconds (waitTime);

		transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f,1f,1f);
		PlayerPrefs.SetInt ("onlyonepill",0);
		GetComponent<Shark5> ().colorPillBool = false;  
		GetComponent<Shark5> ().specialFoodBool = false;  
		gameObject.tag = "5";
		gm.specialFoodSpecialBool = true;
	}

	/// <summary>
	/// The diamond is awarded only after the wait, e.g. gameDaimond "12" becomes 13.
	/// </summary>
	public IEnumerator bluepilllevel(float waitTime){
		GetComponent<Shark5> ().colorPillBool = true;

		transform.GetComponentInChildren<UI2DSprite>().color = new Color(0f,0.47f,0.95f);
		yield return new WaitForSeconds (waitTime);
		double tempDiamond = double.Parse (PlayerPrefs.GetString ("gameDaimond")) + 1;
		PlayerPrefs.SetString ("gameDaimond", tempDiamond.ToString ());
		gm.gameDiamondLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameDaimond"));
		transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f,1f,1f);
		PlayerPrefs.SetInt ("onlyonepill",0);
		GetComponent<Shark5> ().colorPillBool = false;  
		GetComponent<Shark5> ().specialFoodBool = false;  
		gameObject.tag = "5";

		gm.specialFoodSpecialBool = true;
		GameObject myObject = Instantiate(diamond,transform.position, Quaternion.identity) as GameObject;
		// The diamond effect goes under gm.mainPanel rather than under the shark, so it does not
		// follow the shark's transform.
		myObject.transform.parent =gm.mainPanel.transform;
		myObject.transform.localScale = new Vector3(1f,1f,1f);
		diamond.transform.localPosition =transform.localPosition;
	}

	// and ofcouse on Trigger exit
	void OnTriggerExit(Collider other) {
		// Runs on leaving any trigger, whatever the other object's tag.
		gm.commonSharpsResetValues ();
	}
}
