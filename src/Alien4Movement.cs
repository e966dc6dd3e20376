/*
 * Moves one sprite while bgAlien1Screen is shown. Update schedules a once-per-second movement tick
 * and cancels it for other listed screens. Each tick advances timer through a 31-tick cycle that
 * sets facing and the jump direction, and pulses shark with a 0.2 s bigmove window on every
 * eleventh count. It also advances tiempo through a three-tick cycle. On every frame, Update
 * subtracts a small random drift or a large diagonal jump from localPosition, and pushes the
 * sprite back when it leaves the xMin–xMax, yMin–yMax box.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Alien4Movement : MonoBehaviour {

	public float xMax;  //Define el desplazamiento dentro del eje x en sentido positivo
	public float xMin;  //Define el desplazamiento dentro del eje x en sentido negativo
	public float yMax;
	public float yMin;
	
	/// <summary>
	/// x and y are the per-frame offsets subtracted from localPosition. Each movement branch in
	/// Update draws them again before using them.
	/// </summary>
	private float x ,y;
	private float tiempo;
	private float timer;
	private bool wait;
	/// <summary>
	/// bigmove spans the 0.2 s of poopeffectShark. moveleft and moveright mirror the timer half and
	/// choose the jump sign.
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




		// timer is incremented first, so the left-facing half starts at 1; that tick applies
		// the -20 nudge.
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

		// timer 11, timer 22 and the reset tick (31 becoming 0) each satisfy this test, so shark
		// pulses three times per 31-tick cycle.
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
	/// Raises bigmove for waitTime seconds so that Update jumps on each of those frames, then
	/// returns shark to unit scale.
	/// </summary>
	IEnumerator poopeffectShark(float waitTime){
		bigmove = true;
		yield return new WaitForSeconds (waitTime);
		bigmove = false;
		shark.transform.localScale = new Vector3(1,1,1);
	}
	// Update is called once per frame
	void Update () {
		// tickScheduled guards against stacking repeated InvokeRepeating schedules across frames.
		if (gm.bgAlien1Screen.activeSelf && !tickScheduled) {
			InvokeRepeating ("movement", 1.0f, 1.0f);
			shark.transform.localScale = new Vector3(1,1,1);
			tickScheduled = true;
		}
		// Leaving for any listed screen cancels the cycle and arms tickScheduled for the next entry.
		if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bg1Screen.activeSelf|| gm.bgAlien2Screen.activeSelf) {
			tickScheduled = false;
			timer = 0;
			shark.transform.localScale = new Vector3 (1, 1, 1);
			CancelInvoke ("movement");
		}

		// Holding the left button sets wait, which suspends every bounds check until it is
		// released.
		if(Input.GetMouseButtonDown(0)){
			wait = true;
		}
		if(Input.GetMouseButtonUp(0)){
			gameObject.GetComponent<BoxCollider> ().enabled = true;
			wait = false;
		}


		// A bounds hit pushes the sprite back by 10–299 on x or 50–299 on y (the int Random.Range
		// upper bound is exclusive). It resets tiempo to halt drift until the next tick, and
		// disables the collider until mouse release.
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
		// While tiempo is 1, the sprite moves on every frame. Without bigmove, x and y are redrawn
		// in [−velocidadxMax, 0] and [−velocidadyMax, 0] and subtracted, so it drifts toward
		// positive x and y.
		if (tiempo >= 1 && tiempo < 2) {
			if (bigmove) {
				if (moveleft) {
					// The jump multiplier is 30–69 and both axes use velocidadxMax. For example,
					// rcl 60 gives x = y = −15, which moves the sprite +15 per axis on each frame.
					int rcl = Random.Range (30, 70);
					x =-velocidadxMax * rcl;
					y =-velocidadxMax * rcl;

				}
				if (moveright) {
					int rcm = Random.Range (30, 70);
					x =velocidadxMax * rcm ;
					y =velocidadxMax * rcm ;
				}
			} else {
				x = Random.Range (0f, -velocidadxMax);
				y = Random.Range (0f, -velocidadyMax);
			}
			transform.localPosition = new Vector3 (transform.localPosition.x  - x , transform.localPosition.y - y, transform.localPosition.z);
			
		} else if (tiempo >= 2 && tiempo < 3) {
			// While tiempo is 2, the sprite holds still unless bigmove is up, in which case the
			// same diagonal jump repeats on each frame.
			if (bigmove) {
				if (moveleft) {
					int rd = Random.Range (30, 70);
					x = - velocidadxMax*rd;
					y = - velocidadxMax*rd;
				}
				if (moveright) {
					int re = Random.Range(30,70);
					x = velocidadxMax * re  ;
					y = velocidadxMax * re  ;
				}
				transform.localPosition = new Vector3 (transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
				
			} else {
				transform.localPosition = new Vector3 (transform.localPosition.x, transform.localPosition.y, transform.localPosition.z);
			}
		} else if (tiempo >= 3) {
			// Resetting here limits tiempo 3 to one frame and at most one jump. Nothing moves
			// until the next tick makes tiempo 1.
			tiempo = 0;
			if (bigmove) {
				if (moveleft) {
					int rf = Random.Range (30, 70);
					x =-velocidadxMax * rf ;
					y =-velocidadxMax * rf ;
				}
				if (moveright) {
					int rg = Random.Range (30, 70);
					x =velocidadxMax * rg  ;
					y =velocidadxMax * rg  ;
				}
				transform.localPosition = new Vector3 (transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
				
			}
			
		}
	}
}
