/*
 * Applies coloured-pill effects to a shark-12 object in two ways: at spawn, when the GameManager
 * has a shark11 colour flag raised, or when a pill object is released while it overlaps this
 * trigger. Update records a left-button release, and FixedUpdate moves it into releaseInStep for
 * one physics step, which OnTriggerStay reads. Blue, yellow and purple effects run as coroutines
 * that wait PillEffect seconds. They tint the child sprite, change PlayerPrefs currencies or
 * counts, then reset the tint, flags and tag. Red only sets flags on Shark12, and Start clears
 * each spawn flag it uses.
 */
using UnityEngine;
using System.Collections;

public class SharkTriggerPills12 : MonoBehaviour {
	private GameManager gm;
	private Shark12 s12;
	private bool mouseOnce;
	/// <summary>
	/// Set only when the purple effect comes from the spawn flag in Start, and purplepilllevel
	/// grants the Transgenic Mutation achievement only in that case.
	/// </summary>
	private bool TransgenicBool;
	/// <summary>
	/// Update sets this on a frame with a left-button release, and the next FixedUpdate consumes
	/// and clears it.
	/// </summary>
	private bool releasePending;
	private bool releaseInStep;
	public GameObject diamond;
	public GameObject yellowCoinsObject;
	// Use this for initialization
	void Start () {
	gm=(GameManager)FindObjectOfType(typeof(GameManager));
	s12=GetComponent<Shark12>();
	if(gm.shark11bluecolor==true){
		StartCoroutine(bluepilllevel(PlayerPrefs.GetInt("PillEffect")));
		gm.shark11bluecolor=false;
		gameObject.tag = "colorblue";
	}
	if(gm.shark11redcolor==true){
		s12.wait=true;
		s12.redpillBool=true;
		gm.shark11redcolor=false;
		gameObject.tag = "colorred";		
		gameObject.transform.GetComponentInChildren<UI2DSprite>().color=new Color(0.93f,0.11f,0.14f);
		GetComponent<Shark12>().colorPillBool=true;
	}
	
	if(gm.shark11purplecolor==true){
		StartCoroutine(purplepilllevel(PlayerPrefs.GetInt("PillEffect")));//Generating second species
		gm.shark11purplecolor=false;
		gameObject.tag = "colorpurple";
		TransgenicBool=true;
	}

	if(gm.shark11yellowcolor==true){
		StartCoroutine(yellowpilllevel(PlayerPrefs.GetInt("PillEffect")));
		gm.shark11yellowcolor=false;
		gameObject.tag = "coloryellow";
	}
		
	}
	void Update(){
		if (Input.GetMouseButtonUp(0)) {
			releasePending = true;
		}
	}

	void FixedUpdate(){
		// Copying and then clearing means a release shows in releaseInStep for one physics step
		// only; with no new release, releaseInStep goes back to false.
		releaseInStep = releasePending;
		releasePending = false;
	}

	private void OnTriggerStay(Collider other) {
	 

		
		// OnTriggerStay runs each physics step; the release is held for the first step after it,
		// so a pill applies once per drop.
		if(releaseInStep){
			


			if(other.gameObject.tag=="bluepill"){
				StartCoroutine(bluepilllevel(PlayerPrefs.GetInt("PillEffect")));
				Destroy(other.gameObject);
				
				gameObject.tag = "colorblue";
			}

			if(other.gameObject.tag=="purplepill"){

				StartCoroutine(purplepilllevel(PlayerPrefs.GetInt("PillEffect")));//Generating second species
				// For example, a PillEffect of 5 gives a coroutine wait of 5 s and destroys the
				// parent at 5.1 s.
				float TempEffectTimer=PlayerPrefs.GetInt("PillEffect")+0.1f;
				Destroy(transform.parent.gameObject, TempEffectTimer);
				Destroy(other.gameObject);
				gameObject.tag = "colorpurple"; 
			}
			
			// Red has no timed coroutine, so nothing in this class resets the red tint, the tag or
			// the Shark12 flags.
			if(other.gameObject.tag=="redpill"){
				s12.wait=true;
				s12.redpillBool=true;
				Destroy(other.gameObject);
				gameObject.tag = "colorred";
				GetComponent<Shark12>().colorPillBool=true;
				gameObject.transform.GetComponentInChildren<UI2DSprite>().color=new Color(0.93f,0.11f,0.14f);
			}
			   
			if(other.gameObject.tag=="yellowpill"){
				Destroy(other.gameObject);
				StartCoroutine(yellowpilllevel(PlayerPrefs.GetInt("PillEffect")));
				gameObject.tag = "coloryellow";
			}
				
				
   

			
		}
	
			
   }

   

        private IEnumerator purplepilllevel(float waitTime) {
		GetComponent<Shark12>().colorPillBool=true;
		gameObject.transform.GetComponentInChildren<UI2DSprite>().color=new Color(1f,0.36f,0.74f);
		yield return new WaitForSeconds(waitTime);
		gm.commonInstantiate(12); 
		gameObject.transform.GetComponentInChildren<UI2DSprite>().color=new Color(1f,1f,1f);
		
		// Moves one unit from boxcount1 to boxcount2 and one from the shark12 count to shark13;
		// for example, shark12 3 and shark13 0 become 2 and 1.
		PlayerPrefs.SetInt("boxcount1",PlayerPrefs.GetInt("boxcount1")-1);   
		PlayerPrefs.SetInt("boxcount2",PlayerPrefs.GetInt("boxcount2")+1);   
		PlayerPrefs.SetInt("shark12",PlayerPrefs.GetInt("shark12")-1);
		PlayerPrefs.SetInt("shark13",PlayerPrefs.GetInt("shark13")+1);
		// Destroy is deferred to the end of the frame, so the preference and flag writes below
		// still run.
		Destroy(transform.parent.gameObject);
		gm.alienAcquirShark=true;

		PlayerPrefs.SetInt("onlyonepill",0);
		GetComponent<Shark12>().colorPillBool=false;
		GetComponent<Shark12>().specialFoodBool=false;
		gm.specialFoodSpecialBool=true;

		if(TransgenicBool){
			//checking for achivement
			PlayerPrefs.SetInt("achivement9",1);

			if(PlayerPrefs.GetInt("achive9")==0){
				gm.achivementLabel.text = "Transgenic Mutation";

				gm.AchivementPopupOkay.SetActive(true);
				PlayerPrefs.SetInt("achive9",1);
			}
		}
	}


	private IEnumerator yellowpilllevel(float waitTime){
		GetComponent<Shark12>().colorPillBool=true;
		// Pays five times the stored speciesBenifit11 at once, before the wait: a benefit of "40"
		// and gameCoins of "1000" store "1200". double.Parse throws if either stored string is not
		// a number.
		double tempBenifit = double.Parse(PlayerPrefs.GetString("speciesBenifit11"))*5;
		double temptime =tempBenifit+double.Parse(PlayerPrefs.GetString("gameCoins"));
			PlayerPrefs.SetString("gameCoins",temptime.ToString());
			gm.gameCoinLabel.text=gm.Calculations(PlayerPrefs.GetString("gameCoins"));
		
		gameObject.transform.GetComponentInChildren<UI2DSprite>().color=new Color(1f,0.95f,0f);
		// The coin effect becomes a child of the shark at its local origin with unit scale, so it
		// moves with the shark.
		GameObject myObject = (GameObject) Instantiate(yellowCoinsObject, transform.position, Quaternion.identity); 
		myObject.transform.parent=gameObject.transform;
		myObject.transform.localScale=new Vector3(1f,1f,1f);
		myObject.transform.localPosition=new Vector3(0f,0f,0f);
		yield return new WaitForSeconds(waitTime);
		gameObject.transform.GetComponentInChildren<UI2DSprite>().color=new Color(1f,1f,1f);
		PlayerPrefs.SetInt("onlyonepill",0);
		GetComponent<Shark12>().colorPillBool=false;
		GetComponent<Shark12>().specialFoodBool=false;
		// Restores the plain "12" tag once the coloured state ends.
		gameObject.tag ="12";
		gm.specialFoodSpecialBool=true;
	}

	public IEnumerator bluepilllevel(float waitTime){
		GetComponent<Shark12>().colorPillBool=true;
		gameObject.transform.GetComponentInChildren<UI2DSprite>().color=new Color(0f,0.47f,0.95f);
		yield return new WaitForSeconds(waitTime);
		// Adds exactly one diamond, only after the wait, and stores the total back as a string.
		double tempDiamond = (double.Parse(PlayerPrefs.GetString("gameDaimond")))+1;
		PlayerPrefs.SetString("gameDaimond",tempDiamond.ToString());
		gm.gameDiamondLabel.text=gm.Calculations(PlayerPrefs.GetString("gameDaimond"));
		gameObject.transform.GetComponentInChildren<UI2DSprite>().color=new Color(1f,1f,1f);
		PlayerPrefs.SetInt("onlyonepill",0);
		GetComponent<Shark12>().colorPillBool=false;
		GetComponent<Shark12>().specialFoodBool=false;
		gameObject.tag ="12";
		gm.specialFoodSpecialBool=true;
		// The diamond object is created at this shark's world position and then placed under
		// gm.mainPanel.
		GameObject myObject = (GameObject) Instantiate(diamond, transform.position, Quaternion.identity); 
			myObject.transform.parent=gm.mainPanel.transform;
		myObject.transform.localScale=new Vector3(1f,1f,1f);
		diamond.transform.localPosition =transform.localPosition;
	}


	private void OnTriggerExit(Collider other) {
		// Runs for any collider that leaves the trigger, whether or not it is a pill.
		gm.commonSharpsResetValues();
	}
}
