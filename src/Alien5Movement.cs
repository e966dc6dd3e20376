/*
 * Moves one sprite while bgAlien1Screen is shown. Update schedules a once-per-second movement tick
 * and cancels it when another listed screen appears. That tick steps timer through a 31-tick
 * facing cycle, which stretches shark and raises bigmove for 0.2 s on every eleventh count. It
 * also steps tiempo through a three-tick cycle. On every frame, Update adds either a small random
 * drift or a large diagonal jump to localPosition, and pushes the sprite back, with its collider
 * disabled, whenever it leaves the xMin–xMax, yMin–yMax box.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Alien5Movement : MonoBehaviour {

	public float xMax;  //Define el desplazamiento dentro del eje x en sentido positivo
	public float xMin;  //Define el desplazamiento dentro del eje x en sentido negativo
	public float yMax;
	public float yMin;
	
	/// <summary>
	/// x and y are the per-frame offsets added to localPosition. The branches in Update draw them
	/// again before each use.
	/// </summary>
	private float x ,y;
	/// <summary>
	/// tiempo is advanced by movement and reset by Update after reaching 3. timer wraps from 31 to
	/// 0 inside movement.
	/// </summary>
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
	void movement(){
		tiempo ++;
		timer ++;




		// Because of the prior increment, the first tick of each cycle sees timer at 1, when the
		// +20 nudge applies.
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

		// The test is true at timer 11, at timer 22 and on the tick reset from 31 to 0. A pulse
		// starts there only if bgAlien1Screen is active.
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
	/// Holds bigmove true for waitTime seconds, during which Update jumps on every frame, and then
	/// restores shark's scale.
	/// </summary>
	IEnumerator poopeffectShark(float waitTime){
		bigmove = true;
		yield return new WaitForSeconds (waitTime);
		bigmove = false;
		shark.transform.localScale = new Vector3(1,1,1);
	}
	// Update is called once per frame
	void Update () {
		// The tickScheduled flag ensures the one-second schedule is registered only once per visit to the
		// screen.
		if (gm.bgAlien1Screen.activeSelf && !tickScheduled) {
			InvokeRepeating ("movement", 1.0f, 1.0f);
			shark.transform.localScale = new Vector3(1,1,1);
			tickScheduled = true;
		}
		// Any other screen stops movement and clears tickScheduled, so the cycle restarts at timer 0.
		if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bg1Screen.activeSelf|| gm.bgAlien2Screen.activeSelf) {
			tickScheduled = false;
			timer = 0;
			shark.transform.localScale = new Vector3 (1, 1, 1);
			CancelInvoke ("movement");
		}

		if(Input.GetMouseButtonDown(0)){
			wait = true;
		}
		// Releasing the button turns the BoxCollider back on after a bounds correction and lets
		// the bounds checks run again.
		if(Input.GetMouseButtonUp(0)){
			gameObject.GetComponent<BoxCollider> ().enabled = true;
			wait = false;
		}


		// Each check pushes the sprite back by an integer 10–299 on x or 50–299 on y, and zeroes
		// tiempo so drift waits for the next tick.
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
		// While tiempo is 1, the sprite moves on every frame. x and y are added here, so without
		// bigmove it drifts toward negative x and y by up to 0.25 and 1.5 per frame with the
		// defaults.
		if (tiempo >= 1 && tiempo < 2) {
			if (bigmove) {
				if (moveleft) {
					// The jump multiplier is 30–59. For example, rr 40 with velocidadxMax 0.25
					// gives x = y = −10, moving the sprite −10 on each axis per frame.
					int rr = Random.Range (30, 60);
					x =-velocidadxMax * rr;
					y =-velocidadxMax * rr;

				}
				if (moveright) {
					int rs = Random.Range (30, 60);
					x =velocidadxMax * rs ;
					y =velocidadxMax * rs ;
				}
			} else {
				x = Random.Range (0f, -velocidadxMax);
				y = Random.Range (0f, -velocidadyMax);
			}
			transform.localPosition = new Vector3 (transform.localPosition.x + x , transform.localPosition.y + y, transform.localPosition.z);
			
		} else if (tiempo >= 2 && tiempo < 3) {
			// While tiempo is 2, the sprite stays still unless bigmove is up, in which case the
			// diagonal jump repeats on every frame.
			if (bigmove) {
				if (moveleft) {
					int rt = Random.Range (30, 60);
					x = - velocidadxMax*rt;
					y = - velocidadxMax*rt;
				}
				if (moveright) {
					int ru = Random.Range(30,60);
					x = velocidadxMax * ru  ;
					y = velocidadxMax * ru  ;
				}
				transform.localPosition = new Vector3 (transform.localPosition.x +  x, transform.localPosition.y + y, transform.localPosition.z);
				
			} else {
				transform.localPosition = new Vector3 (transform.localPosition.x, transform.localPosition.y, transform.localPosition.z);
			}
		} else if (tiempo >= 3) {
			// Resetting here makes tiempo 3 a single frame, so it allows at most one bigmove jump
			// before the next tick sets tiempo to 1.
			tiempo = 0;
			if (bigmove) {
				if (moveleft) {
					int rv = Random.Range (30, 60);
					x =-velocidadxMax * rv ;
					y =-velocidadxMax * rv ;
				}
				if (moveright) {
					int rw = Random.Range (30, 60);
					x =velocidadxMax * rw  ;
					y =velocidadxMax * rw  ;
				}
				transform.localPosition = new Vector3 (transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);
				
			}
			
		}
	}
}
