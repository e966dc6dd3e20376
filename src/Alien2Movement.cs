/*
 * Moves one sprite while bgAlien1Screen is shown. Update schedules movement once per second and
 * cancels it when another listed screen is active. movement advances two counters: timer runs a
 * 31-tick facing cycle that also pulses shark and raises bigmove for 0.2 s, and tiempo runs a
 * three-tick cycle that Update reads on every frame. From these, Update drifts or jumps the
 * transform, and when the sprite leaves the xMin–xMax, yMin–yMax box it pushes it back and
 * disables its BoxCollider until the next mouse release.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Alien2Movement : MonoBehaviour {

	public float xMax;  //Define el desplazamiento dentro del eje x en sentido positivo
	public float xMin;  //Define el desplazamiento dentro del eje x en sentido negativo
	public float yMax;
	public float yMin;
	
	private float x ,y;
	private float tiempo;
	private float timer;
	private bool wait;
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
	/// <summary>
	/// Runs from InvokeRepeating each second. timer goes 1–15 facing left, with a −20 y nudge on
	/// tick 1, then 16–30 with x scale −1 and a +20 nudge on tick 16. The tick that reaches 31 sets
	/// it back to 0, so the two nudges cancel over each cycle.
	/// </summary>
	void movement(){
		tiempo ++;
		timer ++;



		if (timer >= 0 && timer <= 15) {
			transform.localScale = new Vector3(1,1,1);
			moveleft = true;
			moveright = false;
			if(timer == 1){
				transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - 20, transform.localPosition.z);

			}
		}else if (timer >= 16 && timer <= 30) {
			transform.localScale = new Vector3(-1,1,1);
			moveleft = false;
			moveright = true;
			if(timer == 16){
				transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 20, transform.localPosition.z);

			}
		}else if (timer >= 31) {
			timer = 0;

		}

		// This matches timer 11, timer 22 and the reset tick where 31 became 0, giving three shark
		// pulses per cycle. The reset tick keeps moveright from the previous half.
		if (timer % 11 == 0) {
			if(gm.bgAlien1Screen.activeSelf){
				shark.transform.localScale = new Vector3(1,1.4f,1);
				StartCoroutine (poopeffectShark (0.2f));
			}else{
				StopCoroutine ("poopeffectShark");
			}
		}


	}

	IEnumerator poopeffectShark(float waitTime){
		bigmove = true;
		yield return new WaitForSeconds (waitTime);
		bigmove = false;
		shark.transform.localScale = new Vector3(1,1,1);
	}
	// Update is called once per frame
	void Update () {
		if (gm.bgAlien1Screen.activeSelf && !tickScheduled) {
			// tickScheduled keeps this from scheduling a second repeating call on every frame while the
			// screen stays active.
			InvokeRepeating ("movement", 1.0f, 1.0f);
			shark.transform.localScale = new Vector3(1,1,1);
			tickScheduled = true;
		}
		// Any other stage screen stops the cycle and clears tickScheduled so returning to bgAlien1Screen
		// restarts it from timer 0.
		if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bg1Screen.activeSelf|| gm.bgAlien2Screen.activeSelf) {
			tickScheduled = false;
			timer = 0;
			shark.transform.localScale = new Vector3 (1, 1, 1);
			CancelInvoke ("movement");
		}

		if(Input.GetMouseButtonDown(0)){
			wait = true;
		}
		if(Input.GetMouseButtonUp(0)){
			gameObject.GetComponent<BoxCollider> ().enabled = true;
			wait = false;
		}


		// Each bounds check pushes the sprite back by an integer step of 10–299 on x or 50–299 on
		// y, since the int Random.Range upper bound is exclusive. It also resets tiempo, so drift
		// waits for the next tick.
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
		// While tiempo is 1, the sprite moves on every frame. Without bigmove, x and y are drawn
		// in [−velocidadxMax, 0] and [−velocidadyMax, 0] and then subtracted, so with the defaults
		// it drifts toward positive x and y by up to 0.25 and 1.5 per frame.
		if (tiempo >= 1 && tiempo < 2) {
			if (bigmove) {
				// Both axes scale by velocidadxMax. For example, ral 40 gives x = y = −10, which
				// moves the sprite +10 on each axis per frame; moveright flips the sign.
				if (moveleft) {
					int ral = Random.Range (30, 90);
					x =-velocidadxMax * ral ;
					y =-velocidadxMax * ral ;
				}
				if (moveright) {
					int ra = Random.Range (30, 90);
					x =velocidadxMax* ra  ;
					y =velocidadxMax * ra ;
				}

			} else {
				x = Random.Range (0f, -velocidadxMax);
				y = Random.Range (0f, -velocidadyMax);
			}
			transform.localPosition = new Vector3 (transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);

		} else if (tiempo >= 2 && tiempo < 3) {
			if (bigmove) {
				if (moveleft) {
					int rib = Random.Range (30, 90);
					x = - velocidadxMax*rib;
					y = - velocidadxMax*rib ;
				}
				if (moveright) {
					int rir = Random.Range(30,90);
					x = velocidadxMax * rir  ;
					y = velocidadxMax * rir ;
				}
				transform.localPosition = new Vector3 (transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);

			} else {
				transform.localPosition = new Vector3 (transform.localPosition.x, transform.localPosition.y, transform.localPosition.z);
			}
		} else if (tiempo >= 3) {
			// tiempo 3 lasts one frame because it is reset here, so at most one bigmove jump can
			// happen in this branch. Nothing moves until the next tick sets tiempo to 1.
			tiempo = 0;
			if (bigmove) {
				if (moveleft) {
					int ric = Random.Range (30, 90);
					x =-velocidadxMax * ric ;
					y =-velocidadxMax * ric ;
				}
				if (moveright) {
					int rie = Random.Range (30, 90);
					x =velocidadxMax * rie  ;
					y =velocidadxMax * rie ;
				}
				transform.localPosition = new Vector3 (transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);

			}

		}
	}
}
