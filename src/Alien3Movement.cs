/*
 * Moves one sprite while bgAlien1Screen is shown. A once-per-second movement tick, scheduled and
 * cancelled from Update, advances timer over a 31-tick facing cycle and tiempo over a three-tick
 * cycle. On every eleventh timer count it stretches shark and raises bigmove for 0.2 s. On every
 * frame, Update turns tiempo and bigmove into a small drift or a large diagonal jump, added to
 * localPosition. It also pushes the sprite back when it leaves the xMin–xMax, yMin–yMax box.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Alien3Movement : MonoBehaviour {

	public float xMax;  //Define el desplazamiento dentro del eje x en sentido positivo
	public float xMin;  //Define el desplazamiento dentro del eje x en sentido negativo
	public float yMax;
	public float yMin;
	
	private float x ,y;
	/// <summary>
	/// tiempo is advanced by movement and read by Update on every frame, while timer cycles from 0
	/// to 31 inside movement.
	/// </summary>
	private float tiempo;
	private float timer;
	private bool wait;
	/// <summary>
	/// bigmove is raised during poopeffectShark. moveleft and moveright come from the current timer
	/// half and set the jump sign.
	/// </summary>
	private bool bigmove;
	private bool moveleft;
	private bool moveright;
	public GameObject shark;

	private GameManager gm;
	public float velocidadxMax = 0.25f;
	public float velocidadyMax = 1.5f;
	private bool tickScheduled;

	// Use this for initialization
	void Start () {
		gm = FindObjectOfType (typeof(GameManager)) as GameManager;
		x = Random.Range (0f, -velocidadxMax);	//Aleatoriamente la posicion del target se mueve en x
		y = Random.Range (0f, -velocidadyMax);	//Aleatoriamente la posicion del target se mueve en y
	}
	void movement(){
		tiempo ++;
		timer ++;




		// timer is incremented first, so ticks 1–15 face normally with a +20 y nudge on tick 1,
		// and ticks 16–30 mirror x with a −20 nudge on tick 16.
		if (timer >= 0 && timer <= 15) {
			transform.localScale = new Vector3(1,1,1);
			moveleft = true;
			moveright = false;
			if(timer == 1){
				transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 20, transform.localPosition.z);

			}
		}else if (timer >= 16 && timer <= 30) {
			transform.localScale = new Vector3(-1,1,1);
			moveleft = false;
			moveright = true;
			if(timer == 16){
				transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - 20, transform.localPosition.z);

			}
		}else if (timer >= 31) {
			timer = 0;

		}

		// The pulse starts while bgAlien1Screen is active: at timer 11, at timer 22, or on the
		// reset to 0, shark is stretched to 1.4 in y.
		if (timer % 11 == 0) {
			if(gm.bgAlien1Screen.activeSelf){
				shark.transform.localScale = new Vector3(1,1.4f,1);
				StartCoroutine (poopeffectShark (0.2f));
			}else{
				StopCoroutine ("poopeffectShark");
			}
		}


	}

	/// <summary>
	/// Keeps bigmove true for waitTime seconds of frames, then restores shark's scale.
	/// </summary>
	IEnumerator poopeffectShark(float waitTime){
		bigmove = true;
		yield return new WaitForSeconds (waitTime);
		bigmove = false;
		shark.transform.localScale = new Vector3(1,1,1);
	}
	// Update is called once per frame
	void Update () {
		// The tickScheduled latch stops InvokeRepeating from being queued again on every frame.
		if (gm.bgAlien1Screen.activeSelf && !tickScheduled) {
			InvokeRepeating ("movement", 1.0f, 1.0f);
			shark.transform.localScale = new Vector3(1,1,1);
			tickScheduled = true;
		}
		// Any other screen cancels the schedule and clears tickScheduled, so the next activation starts
		// fresh from timer 0.
		if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bg1Screen.activeSelf|| gm.bgAlien2Screen.activeSelf) {
			tickScheduled = false;
			timer = 0;
			shark.transform.localScale = new Vector3 (1, 1, 1);
			CancelInvoke ("movement");
		}

		if(Input.GetMouseButtonDown(0)){
			wait = true;
		}
		// Releasing the button re-enables the BoxCollider that a bounds correction disabled, and
		// lets the checks below run again.
		if(Input.GetMouseButtonUp(0)){
			gameObject.GetComponent<BoxCollider> ().enabled = true;
			wait = false;
		}


		// Each check pushes the sprite back by 10–299 on x or 50–299 on y and resets tiempo, which
		// pauses drift until the next tick.
		if(transform.localPosition.x > xMax & !wait){
			x = Random.Range (-velocidadxMax, 0);
			tiempo = 0; 
			transform.localPosition = new Vector3 (transform.localPosition.x + - Random.Range(10, 300),transform.localPosition.y, transform.localPosition.z);
			gameObject.GetComponent<BoxCollider> ().enabled = false;
		}
		if(transform.localPosition.x < xMin & !wait){
			x = Random.Range (0,velocidadxMax);
			tiempo = 0; 
			transform.localPosition = new Vector3 (transform.localPosition.x + Random.Range(10, 300),transform.localPosition.y, transform.localPosition.z);
			gameObject.GetComponent<BoxCollider> ().enabled = false;
		}
		if(transform.localPosition.y > yMax & !wait){
			y = Random.Range (-velocidadyMax, 0);
			tiempo = 0; 
			transform.localPosition = new Vector3 (transform.localPosition.x, transform.localPosition.y + - Random.Range(50, 300),transform.localPosition.z);
			gameObject.GetComponent<BoxCollider> ().enabled = false;
		}
		if(transform.localPosition.y < yMin & !wait){
			y = Random.Range (0,velocidadyMax);
			tiempo = 0; 
			transform.localPosition = new Vector3 (transform.localPosition.x, transform.localPosition.y + Random.Range(50, 300),transform.localPosition.z);
			gameObject.GetComponent<BoxCollider> ().enabled = false;
		}
		// Here x and y are added, so the small random drift moves toward negative x and y, by up
		// to 0.25 and 1.5 per frame with the defaults.
		if (tiempo >= 1 && tiempo < 2) {
			if (bigmove) {
				if (moveleft) {
					// Random.Range(30, 80) yields 30–79. For example, rib 50 with velocidadxMax
					// 0.25 gives x = y = −12.5, so each bigmove frame shifts the sprite −12.5 on
					// both axes.
					int rib = Random.Range (30, 80);
					x =-velocidadxMax * rib;
					y =-velocidadxMax * rib;

				}
				if (moveright) {
					int ric = Random.Range (30, 80);
					x =velocidadxMax * ric ;
					y =velocidadxMax * ric ;
				}
			} else {
				x = Random.Range (0f, -velocidadxMax);
				y = Random.Range (0f, -velocidadyMax);
			}
			transform.localPosition = new Vector3 (transform.localPosition.x + x , transform.localPosition.y + y, transform.localPosition.z);
			
		} else if (tiempo >= 2 && tiempo < 3) {
			if (bigmove) {
				if (moveleft) {
					int rik = Random.Range (30, 80);
					x = - velocidadxMax*rik;
					y = - velocidadxMax*rik;
				}
				if (moveright) {
					int ril = Random.Range(30,80);
					x = velocidadxMax * ril  ;
					y = velocidadxMax * ril  ;
				}
				transform.localPosition = new Vector3 (transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);

			} else {
				transform.localPosition = new Vector3 (transform.localPosition.x, transform.localPosition.y, transform.localPosition.z);
			}
		} else if (tiempo >= 3) {
			// Resetting here makes tiempo 3 last a single frame. The drift restarts when the next
			// tick sets tiempo to 1.
			tiempo = 0;
			if (bigmove) {
				if (moveleft) {
					int rin = Random.Range (30, 80);
					x =-velocidadxMax * rin ;
					y =-velocidadxMax * rin ;
				}
				if (moveright) {
					int rio = Random.Range (30, 80);
					x =velocidadxMax * rio  ;
					y =velocidadxMax * rio  ;
				}
				transform.localPosition = new Vector3 (transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);

			}

		}
	}
}
