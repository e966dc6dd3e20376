/*
 * Drives a shark object on bg3Screen with a once-a-second movement tick that Update schedules, and
 * cancels it when another listed screen appears. timer runs a 31-tick cycle that flips the sprite,
 * nudges it 20 units and, every eleventh tick, runs poopeffectShark to hold bigmove briefly.
 * tiempo chooses which motion Update applies per frame. Every motion subtracts x and y, so
 * negative offsets carry the object up and right. Leaving the bounds without the mouse held causes
 * a random jump back and disables the BoxCollider until the button is released.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Shark14Movement : MonoBehaviour
{
	/// <summary>
	/// Local-position limits; crossing one while wait is false causes a jump back.
	/// </summary>
	public float xMax;
	public float xMin;
	public float yMax;
	public float yMin;

	/// <summary>
	/// Offsets subtracted from localPosition by the phase code.
	/// </summary>
	float x;
	float y;
	/// <summary>
	/// Motion phase, raised once per tick and cleared at 3 or by a bound jump.
	/// </summary>
	float tiempo;
	/// <summary>
	/// Cycle position from 1 to 31, reset on 31 and when another screen is shown.
	/// </summary>
	float timer;

	/// <summary>
	/// Set while the left mouse button is held, suspending the bound checks.
	/// </summary>
	bool wait;

	public GameObject shark;
	GameManager gm;

	/// <summary>
	/// True during poopeffectShark's wait, which replaces the drift with large steps.
	/// </summary>
	bool bigmove;
	bool moveleft;
	bool moveright;

	bool tickScheduled;

	/// <summary>
	/// velocidadxMax scales both axes of the large step.
	/// </summary>
	public float velocidadxMax = 0.25f;
	public float velocidadyMax = 1.5f;

	private void Start()
	{
		gm = (GameManager)FindObjectOfType(typeof(GameManager));

		x = UnityEngine.Random.Range(0, -velocidadxMax);
		y = UnityEngine.Random.Range(0, -velocidadyMax);
	}

	void movement()
	{
		// Ticks once a second. timer increments before the checks, so a cycle's first tick sees 1.
		tiempo++;
		// After 31 the count wraps to 0, so the next tick starts the cycle at 1 again.
		timer++;


		//Right
		if (timer >= 0 && timer <= 15)
		{
			transform.localScale = new Vector3(1, 1, 1);
			moveleft = true;
			moveright = false;

			// The cycle's first tick lowers the object 20 units and tick 16 raises it 20, so each
			// cycle nets zero height.
			if (timer == 1)
			{
				transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - 20, transform.localPosition.z);
			}
		}
		//Left
		else if (timer >= 16 && timer <= 30)
		{
			transform.localScale = new Vector3(-1, 1, 1);
			moveleft = false;
			moveright = true;

			if (timer == 16)
			{
				transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 20, transform.localPosition.z);
			}
		}
		else if (timer >= 31)
		{
			// Tick 31 leaves moveleft and moveright as tick 30 set them.
			timer = 0;
		}

		// This is true at 11, 22 and the wrap tick, so bursts come three times per 31 seconds:
		// once with moveleft and twice with moveright.
		if (timer % 11 == 0)
		{
			if (gm.bg3Screen.activeSelf)
			{
				shark.transform.localScale = new Vector3(1, 1.4f, 1);
				StartCoroutine(poopeffectShark(.2f));
			}
			else
			{
				StopCoroutine("poopeffectShark");
			}

		}
	}

	/// <summary>
	/// Keeps bigmove true for waitTime seconds so Update takes big steps, then clears it and undoes
	/// the vertical stretch.
	/// </summary>
	IEnumerator poopeffectShark(float waitTime)
	{
		bigmove = true;

		yield return new WaitForSeconds(waitTime);

		bigmove = false;

		shark.transform.localScale = new Vector3(1, 1, 1);
	}

	// Update is called once per frame
	void Update()
	{

		// Scheduling waits one second, so the first tick comes a second after the screen shows.
		if (gm.bg3Screen.activeSelf && !tickScheduled)
		{
			// tickScheduled prevents stacking repeating calls across frames.
			InvokeRepeating("movement", 1f, 1f);
			shark.transform.localScale = new Vector3(1, 1, 1);
			tickScheduled = true;
		}

		// tiempo is not reset here, so it may carry a phase into the next visit.
		if (gm.bg2Screen.activeSelf || gm.bg1Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
		{
			tickScheduled = false;
			timer = 0;
			shark.transform.localScale = new Vector3(1, 1, 1);
			CancelInvoke("movement");

		}


		if (Input.GetMouseButtonDown(0))
		{
			wait = true;
		}
		// The collider switched off by a bound jump comes back only on release.
		if (Input.GetMouseButtonUp(0))
		{
			gameObject.GetComponent<BoxCollider>().enabled = true;
			wait = false;
		}

		// Jumps left by 10 to 299 units. Setting tiempo to 0 halts phase motion until the next
		// tick.
		if (transform.localPosition.x > xMax && !wait)
		{
			x = UnityEngine.Random.Range(-velocidadxMax, 0);
			tiempo = 0;

			transform.localPosition = new Vector3(transform.localPosition.x + -UnityEngine.Random.Range(10, 300), transform.localPosition.y, transform.localPosition.z);

			gameObject.GetComponent<BoxCollider>().enabled = false;
		}

		if (transform.localPosition.x < xMin && !wait)
		{
			x = UnityEngine.Random.Range(0, velocidadxMax);
			tiempo = 0;

			transform.localPosition = new Vector3(transform.localPosition.x + UnityEngine.Random.Range(10, 300), transform.localPosition.y, transform.localPosition.z);

			gameObject.GetComponent<BoxCollider>().enabled = false;
		}

		// Vertical jumps range from 50 to 299 units.
		if (transform.localPosition.y > yMax && !wait)
		{
			y = UnityEngine.Random.Range(-velocidadyMax, 0);
			tiempo = 0;

			transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + -UnityEngine.Random.Range(50, 300), transform.localPosition.z);

			gameObject.GetComponent<BoxCollider>().enabled = false;
		}

		if (transform.localPosition.y < yMin && !wait)
		{
			y = UnityEngine.Random.Range(0, velocidadyMax);
			tiempo = 0;

			transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + UnityEngine.Random.Range(50, 300), transform.localPosition.z);

			gameObject.GetComponent<BoxCollider>().enabled = false;
		}

		// tiempo 1 lasts a full second. Each frame a new drift is drawn and subtracted, so the
		// object creeps right by up to 0.25 and up by up to 1.5 per frame.
		if (tiempo >= 1 && tiempo < 2)
		{
			if (bigmove)
			{
				if (moveleft)
				{
					// randMult runs from 30 to 89. With 0.25 and a value of 40, x and y are -10,
					// and subtracting them moves the object +10 per frame up-right.
					int randMult = UnityEngine.Random.Range(30, 90);

					x = -velocidadxMax * randMult;
					y = -velocidadxMax * randMult;
				}

				if (moveright)
				{
					int randMult = UnityEngine.Random.Range(30, 90);

					x = velocidadxMax * randMult;
					y = velocidadxMax * randMult;
				}
			}
			else
			{
				x = UnityEngine.Random.Range(0, -velocidadxMax);
				y = UnityEngine.Random.Range(0, -velocidadyMax);
			}




			transform.localPosition = new Vector3(transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
		}
		else if (tiempo >= 2 && tiempo < 3)
		{
			// In phase 2 the object moves only while bigmove holds.
			if (bigmove)
			{
				if (moveleft)
				{
					int randMult = UnityEngine.Random.Range(30, 90);

					x = -velocidadxMax * randMult;
					y = -velocidadxMax * randMult;
				}

				if (moveright)
				{
					int randMult = UnityEngine.Random.Range(30, 90);

					x = velocidadxMax * randMult;
					y = velocidadxMax * randMult;
				}


				transform.localPosition = new Vector3(transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
			}
			else
			{
				transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, transform.localPosition.z);
			}
		}
		else if (tiempo >= 3)
		{
			// The first frame with tiempo 3 resets it to 0, so motion stops until the next tick. A
			// big step here happens once at most.
			tiempo = 0;

			if (bigmove)
			{
				if (moveleft)
				{
					int randMult = UnityEngine.Random.Range(30, 90);

					x = -velocidadxMax * randMult;
					y = -velocidadxMax * randMult;
				}

				if (moveright)
				{
					int randMult = UnityEngine.Random.Range(30, 90);

					x = velocidadxMax * randMult;
					y = velocidadxMax * randMult;
				}


				transform.localPosition = new Vector3(transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
			}
		}	



    }

	
}
