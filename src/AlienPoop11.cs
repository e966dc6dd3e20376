using UnityEngine;
using System.Collections;
using System.Text;
using UnityEngine.UI;

public class AlienPoop11 : MonoBehaviour {
	GameManager gm;
	public GameObject[] poop;
	public GameObject[] coins;
	int timer;
	public GameObject shark;
	public GameObject sharkparent;
	double newBalance;
	bool tickScheduled;
	// Use this for initialization
	void Start () {
		gm = (GameManager)FindObjectOfType (typeof(GameManager));
		InvokeRepeating ("pooptime", 1, 1);
	}
	
	void pooptime()
	{
		timer++;
		if (timer >= 10 && timer < 11) {
			poop1 ();
			shark.transform.localScale = new Vector3 (1, .8f, 1);
			if (gm.bgAlien2Screen.activeSelf) {
				StartCoroutine (poopeffecrShark (.2f));
			} else {
				StopCoroutine ("poopeffecrShark");
			}
			newBalance = 100 + double.Parse (PlayerPrefs.GetString ("gameRubies"));
			PlayerPrefs.SetString ("gameRubies", newBalance.ToString ());
			gm.gameRubiesLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameRubies"));
		} else if (timer >= 20 && timer < 21) {
			poop2 ();
			shark.transform.localScale = new Vector3 (1, .8f, 1);
			if (gm.bgAlien2Screen.activeSelf) {
				StartCoroutine (poopeffecrShark (.2f));
			} else {
				StopCoroutine ("poopeffecrShark");
			}
			newBalance = 100 + double.Parse (PlayerPrefs.GetString ("gameRubies"));
			PlayerPrefs.SetString ("gameRubies", newBalance.ToString ());
			gm.gameRubiesLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameRubies"));
		} else if (timer >= 21) {
			timer = 0;
		}
		if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bg1Screen.activeSelf || gm.bgAlien1Screen.activeSelf) {
			tickScheduled = false;
			CancelInvoke ("pooptime");
			timer = 0;
			shark.transform.localScale = new Vector3 (1, 1, 1);
		}
	}

	void poop1()
	{
		poop [0].SetActive (true);
		coins [0].SetActive (true);
		if (sharkparent.transform.localScale.x == 1) {
			poop [0].transform.localScale = new Vector3 (1, 1, 1);
			poop [0].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x , sharkparent.transform.localPosition.y + -120, 0);
		} else {
			poop [0].transform.localScale = new Vector3 (-1, 1, 1);
			poop [0].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x , sharkparent.transform.localPosition.y + -120, 0);
		}
		coins [0].transform.localScale = new Vector3 (1, 1, 1);
		coins [0].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x + -10, sharkparent.transform.localPosition.y+ -7, 0);


	}
	void poop2()
	{
		poop [1].SetActive (true);
		coins [1].SetActive (true);
		if (sharkparent.transform.localScale.x == 1) {
			poop [1].transform.localScale = new Vector3 (1, 1, 1);
			poop [1].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x , sharkparent.transform.localPosition.y + -120, 0);
		} else {
			poop [1].transform.localScale = new Vector3 (-1, 1, 1);
			poop [1].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x , sharkparent.transform.localPosition.y + -120, 0);
		}
		coins [1].transform.localScale = new Vector3 (1, 1, 1);
		coins [1].transform.localPosition = new Vector3 (sharkparent.transform.localPosition.x + -10, sharkparent.transform.localPosition.y+ -7, 0);
	}

	public void sharkAlienClick()
	{
		if (timer >= 0 && timer <10) {
			poop1 ();
			shark.transform.localScale = new Vector3 (1, .8f, 1);
			StartCoroutine (poopeffecrShark (.2f));
			newBalance = 100+double.Parse(PlayerPrefs.GetString("gameRubies"));
			PlayerPrefs.SetString ("gameRubies",newBalance.ToString() );
			gm.gameRubiesLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameRubies"));
		} else if (timer >= 11 && timer < 21) {
			poop2 ();
			shark.transform.localScale = new Vector3 (1, .8f, 1);
			StartCoroutine (poopeffecrShark (.2f));
			newBalance = 100+double.Parse(PlayerPrefs.GetString("gameRubies"));
			PlayerPrefs.SetString ("gameRubies",newBalance.ToString() );
			gm.gameRubiesLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameRubies"));
		}
	}

	IEnumerator poopeffecrShark(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		shark.transform.localScale = new Vector3 (1, 1, 1);
	}
	void Update() {
		if(gm.bgAlien2Screen.activeSelf && !tickScheduled){
			CancelInvoke ("pooptime");
			InvokeRepeating ("pooptime", 1, 1);
			tickScheduled = true;
		}
	}
}
