/*
 * Drives the pill effects and the alien-ship hand-off for a tier-6 shark object. Start applies a
 * color carried over through GameManager's shark5 flags, resetting each flag after use. A mouse
 * release seen in Update is latched by FixedUpdate for one physics step, and only during that step
 * does OnTriggerStay act on an overlapping alien ship or pill. Timed coroutines tint the child
 * sprite, retag the object and update PlayerPrefs totals, then restore tag "6" or remove the
 * shark. The purple path promotes the shark, moving counts from shark6 to shark7 and from boxcount
 * to boxcount1.
 */
using UnityEngine;
using System.Collections;

// being used for pills.
public class SharkTriggerPills6 : MonoBehaviour {

	/// <summary>
	/// s6 is the first Shark6 found in the whole scene; the coroutines and the red-pill branch
	/// reach Shark6 through GetComponent on this object.
	/// </summary>
	private GameManager gm;
	private Shark6 s6;
	/// <summary>
	/// Latched true after the alien hand-off so it cannot repeat on this instance.
	/// </summary>
	private bool mouseOnce;
	/// <summary>
	/// A release stays in releaseInStep for one physics step only; releases arriving between two
	/// steps merge into one.
	/// </summary>
	private bool releasePending;
	private bool releaseInStep;
	/// <summary>
	/// Set only by a carried-over purple pill in Start, and it gates the achievement in
	/// purplepilllevel.
	/// </summary>
	private bool TransgenicBool;
	public GameObject diamond;  
	public GameObject yellowCoinsObject;

	void Start(){
		gm = (GameManager) FindObjectOfType (typeof(GameManager));
		s6 = (Shark6) FindObjectOfType (typeof(Shark6));

		// The shark5 flags feed this tier-6 class, and each is cleared once it is used so only one
		// shark picks it up.
		if (gm.shark5bluecolor) {
			StartCoroutine (bluepilllevel (PlayerPrefs.GetInt ("PillEffect")));
			gm.shark5bluecolor = false;
			gameObject.tag = "colorblue";
		}

		if (gm.shark5redcolor) {
			s6.wait = true;
			s6.redpillBool = true;
			gm.shark5redcolor = false;
			gameObject.tag = "colorred";
			transform.GetComponentInChildren<UI2DSprite> ().color = new Color (0.93f,0.11f,0.14f);
			GetComponent<Shark6> ().colorPillBool = true;
		}

		if (gm.shark5purplecolor) {
			StartCoroutine (purplepilllevel (PlayerPrefs.GetInt ("PillEffect")));
			gm.shark5purplecolor = false;
			gameObject.tag = "colorpurple";
			TransgenicBool = true;
		}

		if (gm.shark5yellowcolor) {
			StartCoroutine (yellowpilllevel (PlayerPrefs.GetInt ("PillEffect")));
			gm.shark5yellowcolor = false;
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
		// The release check keeps a held button from firing every physics step.
		if(releaseInStep) {
			// Fires only for the shark named by gm.alineWhatShark, whose parent is tagged 6, and
			// only once.
			if (other.gameObject.tag == "alienship" && gameObject.name == gm.alineWhatShark && !mouseOnce && gameObject.transform.parent.tag == "6") {
				Destroy (gameObject.GetComponent<Shark6Movement> ());
				gameObject.AddComponent<TweenScale>();
				gameObject.GetComponent<TweenScale> ().from = new Vector3 (1f, 1f, 1f);
				gameObject.GetComponent<TweenScale> ().to = new Vector3 (0f, 0f, 0f);

				PlayerPrefs.SetInt ("boxcount", PlayerPrefs.GetInt ("boxcount") - 1);
				PlayerPrefs.SetInt ("shark6", PlayerPrefs.GetInt ("shark6") -1);
				// This tier pays 8000 rubies, e.g. "2000" becomes 10000.
				double temprubies = double.Parse (PlayerPrefs.GetString ("gameRubies")) + 8000;
				PlayerPrefs.SetString ("gameRubies", temprubies.ToString ());
				gm.gameRubiesLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameRubies"));
				gm.alienAnimOne.SetActive (false);
				gm.alienAnimTwo.SetActive (true);
				gm.alienAnimTwo.GetComponent<UI2DSpriteAnimation> ().Play ();
				// The one-second delay lets the shrink from scale 1 to 0 and the alien animation
				// play before the parent is removed.
				Destroy (gameObject.transform.parent.gameObject, 1f);
				gm.alienShipBubble.SetActive (false);
				gm.alienshipCounter = 0;
				gm.alienshipEffect = true;
				PlayerPrefs.SetInt ("CloseEncounters", PlayerPrefs.GetInt ("CloseEncounters") + 1);
				// The new object is parented to gm.alienShip at local scale 1 and the local
				// origin, independent of the shark's position.
				GameObject myObject = Instantiate(s6.alienshipobject,transform.position, Quaternion.identity) as GameObject;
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
				// PillEffect 4 gives a 4.1-second delay, later than the coroutine's 4-second wait,
				// so the promotion steps run before this destroy.
				float waittime = PlayerPrefs.GetInt ("PillEffect") + 0.1f;
				Destroy (transform.parent.gameObject,waittime);
				Destroy (other.gameObject);
				gameObject.tag = "colorpurple";
			}

			// Red has no timed reset here; only Shark6 flags, the tag and the tint change.
			if (other.gameObject.tag == "redpill") {
				GetComponent<Shark6> ().wait = true;
				GetComponent<Shark6> ().redpillBool = true;
				Destroy (other.gameObject);
				gameObject.tag = "colorred";
				GetComponent<Shark6> ().colorPillBool = true;
				transform.GetComponentInChildren<UI2DSprite> ().color = new Color (0.93f,0.11f,0.14f);
			}

			if (other.gameObject.tag == "yellowpill") {
				Destroy (other.gameObject);
				StartCoroutine (yellowpilllevel (PlayerPrefs.GetInt ("PillEffect")));
				gameObject.tag = "coloryellow";
			}
		}
	}

	/// <summary>
	/// After the wait it calls gm.commonInstantiate(6) and updates four PlayerPrefs counters before
	/// destroying the parent.
	/// </summary>
	IEnumerator purplepilllevel(float waitTime){
		GetComponent<Shark6> ().colorPillBool = true;

		transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f,0.36f,0.74f);

		yield return new WaitForSeconds (waitTime);

		gm.commonInstantiate (6); 
		transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f,1f,1f);

		// Unlike tier 5, this path also moves one count from boxcount to boxcount1 along with
		// shark6 to shark7.
		PlayerPrefs.SetInt ("boxcount", PlayerPrefs.GetInt ("boxcount") -1);
		PlayerPrefs.SetInt ("boxcount1", PlayerPrefs.GetInt ("boxcount1") +1);
		PlayerPrefs.SetInt ("shark6", PlayerPrefs.GetInt ("shark6") -1);
		PlayerPrefs.SetInt ("shark7", PlayerPrefs.GetInt ("shark7") +1);
		Destroy (transform.parent.gameObject);
		gm.alienAcquirShark = true;
		// Clearing onlyonepill and the Shark6 pill flags allows a new pill to be applied.
		PlayerPrefs.SetInt ("onlyonepill",0);
		GetComponent<Shark6> ().colorPillBool = false;  
		GetComponent<Shark6> ().specialFoodBool = false;  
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
	/// Coins are added at once; only the tint and the reset to tag "6" wait for PillEffect seconds.
	/// </summary>
	IEnumerator yellowpilllevel(float waitTime){
		GetComponent<Shark6> ().colorPillBool = true;
		// The bonus is five times speciesBenifit5, e.g. "300" adds 1500 to gameCoins.
		double tempBenifit = double.Parse (PlayerPrefs.GetString ("speciesBenifit5")) * 5;
		double temptime = (tempBenifit) + double.Parse (PlayerPrefs.GetString ("gameCoins"));
		PlayerPrefs.SetString ("gameCoins", temptime.ToString ());
		gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));
		transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f,0.95f,0f);

		// The coin effect is a child of the shark, so it follows the shark.
		GameObject myObject = Instantiate(yellowCoinsObject,transform.position, Quaternion.identity) as GameObject;
		myObject.transform.parent =gameObject.transform;
		myObject.transform.localScale = new Vector3(1f,1f,1f);
		myObject.transform.localPosition = new Vector3(0f,0f,0f);
		yield return new WaitForSeconds (waitTime);

		transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f,1f,1f);
		PlayerPrefs.SetInt ("onlyonepill",0);
		GetComponent<Shark6> ().colorPillBool = false;  
		GetComponent<Shark6> ().specialFoodBool = false;  
		gameObject.tag = "6";
		gm.specialFoodSpecialBool = true;
	}

	/// <summary>
	/// The diamond is credited after the wait, e.g. gameDaimond "5" becomes 6.
	/// </summary>
	public IEnumerator bluepilllevel(float waitTime){
		GetComponent<Shark6> ().colorPillBool = true;

		transform.GetComponentInChildren<UI2DSprite>().color = new Color(0f,0.47f,0.95f);
		yield return new WaitForSeconds (waitTime);
		double tempDiamond = double.Parse (PlayerPrefs.GetString ("gameDaimond")) + 1;
		PlayerPrefs.SetString ("gameDaimond", tempDiamond.ToString ());
		gm.gameDiamondLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameDaimond"));
		transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f,1f,1f);
		PlayerPrefs.SetInt ("onlyonepill",0);
		GetComponent<Shark6> ().colorPillBool = false;  
		GetComponent<Shark6> ().specialFoodBool = false;  
		gameObject.tag = "6";

		gm.specialFoodSpecialBool = true;
		GameObject myObject = Instantiate(diamond,transform.position, Quaternion.identity) as GameObject;
		// Placed under gm.mainPanel at scale 1, the diamond effect is not a child of the shark.
		myObject.transform.parent =gm.mainPanel.transform;
		myObject.transform.localScale = new Vector3(1f,1f,1f);
		diamond.transform.localPosition =transform.localPosition;
	}

	// and ofcouse on Trigger exit
	void OnTriggerExit(Collider other) {
		// Called on leaving any trigger, whatever its tag.
		gm.commonSharpsResetValues ();
	}
}
