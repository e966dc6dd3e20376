/*
 * Applies coloured-pill effects to a shark-2 object and also hands the shark over to an alien
 * ship. Update records a left-button release, and FixedUpdate turns it into releaseInStep for one
 * physics step, which gates every action in OnTriggerStay. Start reads the GameManager's shark1
 * colour flags and clears each one it uses. Blue, yellow and purple effects wait PillEffect
 * seconds in coroutines before they reset the tint, flags and tag. Purple moves one count from
 * shark2 to shark3 and destroys the parent.
 */
using UnityEngine;
using System.Collections;

public class SharkTriggerPills2 : MonoBehaviour {
	private GameManager gm;
	private Shark2 s2;
	/// <summary>
	/// Becomes true after the alien-ship hand-off, so that branch runs at most once for this
	/// component.
	/// </summary>
	private bool mouseOnce;
	private bool releasePending;
	private bool releaseInStep;
	/// <summary>
	/// Set only by the purple spawn path in Start; a purple pill dropped during play earns no
	/// achievement.
	/// </summary>
	private bool TransgenicBool;
	public GameObject diamond;
	public GameObject yellowCoinsObject;
	// Use this for initialization
	void Start () {
	gm=(GameManager)FindObjectOfType(typeof(GameManager));
	// s2 comes from a scene-wide search, while the other branches read the Shark2 on this object
	// through GetComponent.
	s2=(Shark2)FindObjectOfType(typeof(Shark2));
	if(gm.shark1bluecolor==true){
		StartCoroutine(bluepilllevel(PlayerPrefs.GetInt("PillEffect")));
		gm.shark1bluecolor=false;
		gameObject.tag = "colorblue";
	}
	if(gm.shark1redcolor==true){
		s2.wait=true;
		s2.redpillBool=true;
		gm.shark1redcolor=false;
		gameObject.tag = "colorred";		
		gameObject.transform.GetComponentInChildren<UI2DSprite>().color=new Color(0.93f,0.11f,0.14f);
		GetComponent<Shark2>().colorPillBool=true;
	}
	
	if(gm.shark1purplecolor==true){
		StartCoroutine(purplepilllevel(PlayerPrefs.GetInt("PillEffect")));//Generating second species
		gm.shark1purplecolor=false;
		gameObject.tag = "colorpurple";
		TransgenicBool=true;
	}

	if(gm.shark1yellowcolor==true){
		StartCoroutine(yellowpilllevel(PlayerPrefs.GetInt("PillEffect")));
		gm.shark1yellowcolor=false;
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

	private void OnTriggerStay(Collider other) {
	 

		
		// Acts only in the physics step right after a release, so a dropped object is handled once
		// rather than on every step it overlaps.
		if(releaseInStep){
			
			// The hand-off needs an overlap with the alien ship, this object's name equal to
			// gm.alineWhatShark, and no earlier hand-off; the parent must also be tagged "2".
			if(other.gameObject.tag=="alienship" && name==gm.alineWhatShark && mouseOnce==false){
				if(transform.parent.tag=="2"){
					// Removing the movement component and adding a scale tween from 1 to 0 shrinks
					// the shark where it stands.
					Destroy(gameObject.GetComponent<Shark2Movement>());
					gameObject.AddComponent<TweenScale>();
					gameObject.GetComponent<TweenScale>().from = new Vector3(1, 1, 1);
					gameObject.GetComponent<TweenScale>().to = new Vector3(0, 0, 0);
					PlayerPrefs.SetInt("boxcount",PlayerPrefs.GetInt("boxcount")-1); 
					PlayerPrefs.SetInt("shark2",PlayerPrefs.GetInt("shark2")-1);  
					// Rubies rise by a flat 3000, so a stored "500" becomes "3500".
					double tempRubies = (double.Parse(PlayerPrefs.GetString("gameRubies")))+3000;
					PlayerPrefs.SetString("gameRubies",tempRubies.ToString());
					gm.gameRubiesLabel.text=gm.Calculations(PlayerPrefs.GetString("gameRubies"));
					gm.alienAnimOne.SetActive(false);
					gm.alienAnimTwo.SetActive(true);
					gm.alienAnimTwo.GetComponent<UI2DSpriteAnimation>().Play();
					// The parent is destroyed one second later, after the shrink tween has
					// started.
					Destroy(transform.parent.gameObject,1f);
					gm.alienShipBubble.SetActive(false);
					
					gm.alienshipCounter=0;
					gm.alienshipEffect=true;
					PlayerPrefs.SetInt("CloseEncounters",PlayerPrefs.GetInt("CloseEncounters")+1);
					
					// The ship effect uses the prefab held by s2 and sits at the alien ship's
					// local origin with unit scale.
					GameObject myObject = (GameObject) Instantiate(s2.alienshipobject, transform.position, Quaternion.identity); 
					myObject.transform.parent=gm.alienShip.transform;
					myObject.transform.localScale=new Vector3(1f,1f,1f);
					myObject.transform.localPosition=new Vector3(0f,0f,0f);
					
					gm.alienAcquirShark=true;
					PlayerPrefs.SetInt("firstsharkGiven",1);
					gm.CommonSlider();
					
					mouseOnce=true;
				}
			}

			if(other.gameObject.tag=="bluepill"){
				StartCoroutine(bluepilllevel(PlayerPrefs.GetInt("PillEffect")));
				Destroy(other.gameObject);
				
				gameObject.tag = "colorblue";
			}

if(other.gameObject.tag=="purplepill"){

				StartCoroutine(purplepilllevel(PlayerPrefs.GetInt("PillEffect")));//Generating second species
				// For example, a PillEffect of 5 gives a 5 s coroutine wait and destroys the
				// parent at 5.1 s.
				float storeEffect=PlayerPrefs.GetInt("PillEffect")+0.1f;
				Destroy(transform.parent.gameObject, storeEffect);
				Destroy(other.gameObject);
				gameObject.tag = "colorpurple"; 
			}
			
			if(other.gameObject.tag=="redpill"){
				// Unlike Start, which writes to s2, this branch sets the flags on the Shark2
				// attached to this object.
				GetComponent<Shark2>().wait=true;
				GetComponent<Shark2>().redpillBool=true;
				Destroy(other.gameObject);
				gameObject.transform.GetComponentInChildren<UI2DSprite>().color=new Color(0.93f,0.11f,0.14f);
				gameObject.tag = "colorred";
				GetComponent<Shark2>().colorPillBool=true;
			}
			   
			if(other.gameObject.tag=="yellowpill"){
				Destroy(other.gameObject);
				StartCoroutine(yellowpilllevel(PlayerPrefs.GetInt("PillEffect")));
gameObject.tag = "coloryellow";
				}
				
				
   

			
		}
	
			
   }

   

        private IEnumerator purplepilllevel(float waitTime) {
		GetComponent<Shark2>().colorPillBool=true;
		gameObject.transform.GetComponentInChildren<UI2DSprite>().color=new Color(1f,0.36f,0.74f);
		yield return new WaitForSeconds(waitTime);
		gm.commonInstantiate(2); 
		gameObject.transform.GetComponentInChildren<UI2DSprite>().color=new Color(1f,1f,1f);
		
		// Unlike the shark-12 version, no box counts change here; one unit moves from the shark2
		// count to shark3.
		PlayerPrefs.SetInt("shark2",PlayerPrefs.GetInt("shark2")-1);
		PlayerPrefs.SetInt("shark3",PlayerPrefs.GetInt("shark3")+1);
		// Destroy is deferred to the end of the frame, so the preference and flag writes below
		// still run.
		Destroy(transform.parent.gameObject);
		gm.alienAcquirShark=true;

		PlayerPrefs.SetInt("onlyonepill",0);
		GetComponent<Shark2>().colorPillBool=false;
		GetComponent<Shark2>().specialFoodBool=false;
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
		GetComponent<Shark2>().colorPillBool=true;
		// Pays five times the stored speciesBenifit1 at once; double.Parse throws if the stored
		// string is not a number.
		double tempBenifit = double.Parse(PlayerPrefs.GetString("speciesBenifit1"))*5;
		double temptime =tempBenifit+double.Parse(PlayerPrefs.GetString("gameCoins"));
			PlayerPrefs.SetString("gameCoins",temptime.ToString());
			gm.gameCoinLabel.text=gm.Calculations(PlayerPrefs.GetString("gameCoins"));
		
		gameObject.transform.GetComponentInChildren<UI2DSprite>().color=new Color(1f,0.95f,0f);
		GameObject myObject = (GameObject) Instantiate(yellowCoinsObject, transform.position, Quaternion.identity); 
		myObject.transform.parent=gameObject.transform;
		myObject.transform.localScale=new Vector3(1f,1f,1f);
		myObject.transform.localPosition=new Vector3(0f,0f,0f);
		yield return new WaitForSeconds(waitTime);
		gameObject.transform.GetComponentInChildren<UI2DSprite>().color=new Color(1f,1f,1f);
		PlayerPrefs.SetInt("onlyonepill",0);
		GetComponent<Shark2>().colorPillBool=false;
		GetComponent<Shark2>().specialFoodBool=false;
		// Restores the plain "2" tag once the coloured state ends.
		gameObject.tag ="2";
		gm.specialFoodSpecialBool=true;
	}

	public IEnumerator bluepilllevel(float waitTime){
		GetComponent<Shark2>().colorPillBool=true;
		gameObject.transform.GetComponentInChildren<UI2DSprite>().color=new Color(0f,0.47f,0.95f);
		yield return new WaitForSeconds(waitTime);
		// Adds exactly one diamond, only after the wait, and writes the total back as a string.
		double tempDiamond = (double.Parse(PlayerPrefs.GetString("gameDaimond")))+1;
		PlayerPrefs.SetString("gameDaimond",tempDiamond.ToString());
		gm.gameDiamondLabel.text=gm.Calculations(PlayerPrefs.GetString("gameDaimond"));
		gameObject.transform.GetComponentInChildren<UI2DSprite>().color=new Color(1f,1f,1f);
		PlayerPrefs.SetInt("onlyonepill",0);
		GetComponent<Shark2>().colorPillBool=false;
		GetComponent<Shark2>().specialFoodBool=false;
		gameObject.tag ="2";
		gm.specialFoodSpecialBool=true;
		GameObject myObject = (GameObject) Instantiate(diamond, transform.position, Quaternion.identity); 
			myObject.transform.parent=gm.mainPanel.transform;
		myObject.transform.localScale=new Vector3(1f,1f,1f);
		diamond.transform.localPosition =transform.localPosition;
	}


	private void OnTriggerExit(Collider other) {
		// Runs for any collider that leaves the trigger, not just pills or the alien ship.
		gm.commonSharpsResetValues();
	}
}
