/*
 * A one-second repeating tick drives a reward cycle for the shark on the second alien scene. At
 * tick 10 it shows the first poop and coin beside the shark and adds 10 rubies; at tick 20 it
 * shows the second pair and adds 100; at tick 21 the count restarts. A click pays the same rewards
 * early, depending on where the count stands. Rubies are kept as a string in PlayerPrefs under
 * "gameRubies". Each reward parses that string, adds to it, writes it back and refreshes the
 * GameManager label. Other screens cancel the tick, and Update schedules it again when the scene
 * returns.
 */
using UnityEngine;
using System.Collections;

public class AlienPoop9 : MonoBehaviour {
	private GameManager gm;
	public GameObject[] poop;
	public GameObject[] coins;
	/// <summary>
	/// Whole seconds counted since the last reset; it is shared by the tick and the click handler.
	/// </summary>
	private int timer;
	public GameObject shark;
	public GameObject sharkparent;
	private double newBalance;
	private bool tickScheduled;

	void Start(){
		gm = (GameManager) FindObjectOfType(typeof(GameManager));
		// The first tick fires one second after Start, then once per second.
		InvokeRepeating ("pooptime", 1.0f, 1.0f);
		tickScheduled = true;
	}
	void pooptime(){
		timer++;
		// Since timer is an int, this branch runs only on tick 10 and the next only on tick 20.
		// Tick 21 sets it back to 0, so one cycle spans 21 seconds.
		if(timer>=10f&&timer<11f){
			poop1();			
			// Squashes the shark to 0.8 height; the coroutine restores full height 0.2 seconds
			// later.
			shark.transform.localScale = new Vector3 (1.0f, .8f, 1f);
			if(gm.bgAlien2Screen.activeSelf){
				StartCoroutine(poopeffecrShark(0.2f));
			}else{
				StopCoroutine("poopeffecrShark");
			}
			// Adds 10 to the stored total (for example "5" becomes 15) and saves it back as a
			// string before the label reads it.
			newBalance = 10 + double.Parse(PlayerPrefs.GetString("gameRubies"));
			PlayerPrefs.SetString("gameRubies", newBalance.ToString());
			gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));
		}else if(timer>=20f&&timer<21f){
			poop2();
			shark.transform.localScale = new Vector3 (1.0f, .8f, 1f);
			if(gm.bgAlien2Screen.activeSelf){
				StartCoroutine(poopeffecrShark(0.2f));
			}else{
				StopCoroutine("poopeffecrShark");
			}
			newBalance = 100 + double.Parse(PlayerPrefs.GetString("gameRubies"));
			PlayerPrefs.SetString("gameRubies", newBalance.ToString());
			gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));
		}else if(timer>=21f){
			timer = 0;
		}
		// Showing any other scene stops the tick, resets the count and scale, and clears tickScheduled so
		// Update restarts the tick on return.
		if (gm.bg2Screen.activeSelf)
		{
			tickScheduled = false;
			CancelInvoke("pooptime");
			timer = 0;
			shark.transform.localScale = new Vector3 (1f, 1f, 1f);
		}
		if (gm.bg3Screen.activeSelf)
		{
			tickScheduled = false;
			CancelInvoke("pooptime");
			timer = 0;
			shark.transform.localScale = new Vector3 (1f, 1f, 1f);
		}
		if (gm.bg4Screen.activeSelf)
		{
			tickScheduled = false;
			CancelInvoke("pooptime");
			timer = 0;
			shark.transform.localScale = new Vector3 (1f, 1f, 1f);
		}
		if (gm.titansScreen.activeSelf)
		{
			tickScheduled = false;
			CancelInvoke("pooptime");
			timer = 0;
			shark.transform.localScale = new Vector3 (1f, 1f, 1f);
		}
		if (gm.bg1Screen.activeSelf)
		{
			tickScheduled = false;
			CancelInvoke("pooptime");
			timer = 0;
			shark.transform.localScale = new Vector3 (1f, 1f, 1f);
		}
		if (gm.bgAlien1Screen.activeSelf)
		{
			tickScheduled = false;
			CancelInvoke("pooptime");
			timer = 0;
			shark.transform.localScale = new Vector3 (1f, 1f, 1f);
		}
	}
	/// <summary>
	/// Places poop[0] 57 units to the side of the shark parent and 64 units below it, mirrored by
	/// facing. A parent at (100,50) with x scale 1 gives (43,-14); any other x scale flips the
	/// sprite and gives (157,-14). The coin always goes to (90,43).
	/// </summary>
	void poop1(){
		poop[0].SetActive(true);
		coins[0].SetActive(true);	
		if(sharkparent.transform.localScale.x==1){
			poop[0].transform.localScale = new Vector3(1f,1f,1f);
			poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x+(-57f), sharkparent.transform.localPosition.y+(-64f),0f);
		}else{
			poop[0].transform.localScale = new Vector3(-1f,1f,1f);
			poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x+(57f), sharkparent.transform.localPosition.y+(-64f),0f);
		}
		coins[0].transform.localScale = new Vector3(1f,1f,1f);
		coins[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x+(-10f), sharkparent.transform.localPosition.y+(-7f),0f);
	}
	/// <summary>
	/// Same placement as poop1, using the second poop and coin.
	/// </summary>
	void poop2(){
		poop[1].SetActive(true);
		coins[1].SetActive(true);	
		if(sharkparent.transform.localScale.x==1){
			poop[1].transform.localScale = new Vector3(1f,1f,1f);
			poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x+(-57f), sharkparent.transform.localPosition.y+(-64f),0f);
		}else{
			poop[1].transform.localScale = new Vector3(-1f,1f,1f);
			poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x+(57f), sharkparent.transform.localPosition.y+(-64f),0f);
		}
		coins[1].transform.localScale = new Vector3(1f,1f,1f);
		coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x+(-10f), sharkparent.transform.localPosition.y+(-7f),0f);
	}
	/// <summary>
	/// A click at timer 0 to 9 pays 10 rubies and one at 11 to 20 pays 100. At timer 10 the click
	/// does nothing, since the tick has just paid that reward.
	/// </summary>
	public void sharkAlienClick(){
		if(timer>=0f&&timer<10f){
			poop1();			
			shark.transform.localScale = new Vector3 (1.0f, .8f, 1f);
			StartCoroutine(poopeffecrShark(0.2f));

			newBalance = 10 + double.Parse(PlayerPrefs.GetString("gameRubies"));
			PlayerPrefs.SetString("gameRubies", newBalance.ToString());
			gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));
		}else if(timer>=11f&&timer<21f){
			poop2();
			shark.transform.localScale = new Vector3 (1.0f, .8f, 1f);
			StartCoroutine(poopeffecrShark(0.2f));
			newBalance = 100 + double.Parse(PlayerPrefs.GetString("gameRubies"));
			PlayerPrefs.SetString("gameRubies", newBalance.ToString());
			gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));
		}
	}
	/// <summary>
	/// Returns the shark to full scale after waitTime seconds, which ends the squash started by a
	/// reward.
	/// </summary>
	IEnumerator poopeffecrShark(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		shark.transform.localScale = new Vector3 (1.0f, 1f, 1f);
	}
	void Update(){
		// tickScheduled stops this from scheduling the tick again on every frame while the scene stays
		// shown.
		if(gm.bgAlien2Screen.activeSelf&&!tickScheduled){
			InvokeRepeating ("pooptime", 1.0f, 1.0f);
			tickScheduled=true;

		}
	}
}
