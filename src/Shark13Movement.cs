/*
 * Moves one shark object while bg3Screen is active. Update schedules movement to run once a second
 * and cancels it when another listed screen shows. Each tick, movement advances two counters.
 * timer runs a 31-tick cycle that flips the sprite, sets moveleft or moveright and, every eleventh
 * tick, starts poopeffectShark, which holds bigmove for 0.2 seconds. tiempo selects the motion
 * phase that Update applies every frame. Update also pushes the object back with a random jump
 * when it leaves xMin..xMax or yMin..yMax, unless the left mouse button is held.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Shark13Movement : MonoBehaviour
{
	/// <summary>
	/// Local-position bounds checked every frame while the mouse button is up.
	/// </summary>
	public float xMax;
	public float xMin;
	public float yMax;
	public float yMin;

	/// <summary>
	/// Per-frame offsets added to localPosition by the phase code.
	/// </summary>
	float x;
	float y;
	/// <summary>
	/// Phase counter, raised once a second by movement: 1 drifts, 2 moves only during bigmove, 3
	/// resets to 0. A bound jump also zeroes it.
	/// </summary>
	float tiempo;
	/// <summary>
	/// Position in the 31-tick cycle. It returns to 0 on reaching 31 and whenever another screen is
	/// shown.
	/// </summary>
	float timer;

	bool wait;

	public GameObject shark;
	GameManager gm;

	/// <summary>
	/// True for poopeffectShark's wait time. It swaps the small drift for a large diagonal step.
	/// </summary>
	bool bigmove;
	bool moveleft;
	bool moveright;

	bool tickScheduled;

	/// <summary>
	/// velocidadxMax also scales both axes of the big step, not only x.
	/// </summary>
	public float velocidadxMax = 0.25f;
	public float velocidadyMax = 1.5f;

	private void Start()
	{
		gm = (GameManager)FindObjectOfType(typeof(GameManager));

		// Initial drift lies between 0 and -velocidadxMax on x and between 0 and -velocidadyMax on
		// y.
		x = UnityEngine.Random.Range(0, -velocidadxMax);
		y = UnityEngine.Random.Range(0, -velocidadyMax);
	}

	void movement()
	{
		// Both counters increment before any check, so timer never reads 0 in the first branch.
		tiempo++;
		timer++;


		//Right
		if (timer >= 0 && timer <= 15)
		{
			transform.localScale = new Vector3(1, 1, 1);
			moveleft = true;
			moveright = false;

			// The first tick of a cycle raises the object 20 units and tick 16 lowers it by 20, so
			// a full cycle ends at the same height.
			if (timer == 1)
			{
				transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 20, transform.localPosition.z);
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
				transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - 20, transform.localPosition.z);
			}
		}
		else if (timer >= 31)
		{
			// Tick 31 falls in neither half, so moveleft and moveright keep their tick-30 values.
			timer = 0;
		}

		// This matches at timer 11, 22 and on the reset tick (31 becomes 0), giving three bursts
		// per 31 seconds. At 11 moveleft is set; at 22 and on the reset moveright is set.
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
	/// Sets bigmove so Update takes big steps, waits waitTime seconds, then clears it and restores
	/// the sprite scale stretched by movement.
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

		if (gm.bg3Screen.activeSelf && !tickScheduled)
		{
			// tickScheduled keeps this from stacking a new repeating call each frame.
			InvokeRepeating("movement", 1f, 1f);
			shark.transform.localScale = new Vector3(1, 1, 1);
			tickScheduled = true;
		}

		// Leaving for any listed screen cancels the tick and clears tickScheduled. timer starts from 0 on
		// return.
		if (gm.bg2Screen.activeSelf || gm.bg1Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
		{
			tickScheduled = false;
			timer = 0;
			shark.transform.localScale = new Vector3(1, 1, 1);
			CancelInvoke("movement");

		}


		if (Input.GetMouseButtonDown(0))
		{
			// While wait is set, the bound checks below are skipped and the object may stay
			// outside the range.
			wait = true;
		}
		if (Input.GetMouseButtonUp(0))
		{
			// Re-enables the collider that a bound jump disables.
			gameObject.GetComponent<BoxCollider>().enabled = true;
			wait = false;
		}

		// Passing xMax jumps left by a random 10 to 299 units, since the int Range excludes 300.
		// Setting tiempo to 0 stops phase motion until the next tick.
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

		// Vertical jumps are larger, from 50 to 299 units.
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

		// tiempo stays 1 for the whole second after a tick. Without bigmove, a fresh small drift
		// is drawn and added on every frame of that second.
		if (tiempo >= 1 && tiempo < 2)
		{
			if (bigmove)
			{
				if (moveleft)
				{
					// randMult runs from 30 to 99. With the default 0.25 and a value of 40, both
					// axes move -10 per frame, down-left.
					int randMult = UnityEngine.Random.Range(30, 100);

					x = -velocidadxMax * randMult;
					y = -velocidadxMax * randMult;
				}

				if (moveright)
				{
					int randMult = UnityEngine.Random.Range(30, 100);

					x = velocidadxMax * randMult;
					y = velocidadxMax * randMult;
				}
			}
			else
			{
				x = UnityEngine.Random.Range(0, -velocidadxMax);
				y = UnityEngine.Random.Range(0, -velocidadyMax);
			}




			transform.localPosition = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);
		}
		else if (tiempo >= 2 && tiempo < 3)
		{
			// In phase 2 the object stays still unless bigmove is set.
			if (bigmove)
			{
				if (moveleft)
				{
					int randMult = UnityEngine.Random.Range(30, 100);

					x = -velocidadxMax * randMult;
					y = -velocidadxMax * randMult;
				}

				if (moveright)
				{
					int randMult = UnityEngine.Random.Range(30, 100);

					x = velocidadxMax * randMult;
					y = velocidadxMax * randMult;
				}


				transform.localPosition = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);
			}
			else
			{
				transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, transform.localPosition.z);
			}
		}
		else if (tiempo >= 3)
		{
			// tiempo 3 is cleared on the first frame of its second, so the object rests until the
			// next tick sets it to 1. A big step here happens at most once.
			tiempo = 0;

			if (bigmove)
			{
				if (moveleft)
				{
					int randMult = UnityEngine.Random.Range(30, 100);

					x = -velocidadxMax * randMult;
					y = -velocidadxMax * randMult;
				}

				if (moveright)
				{
					int randMult = UnityEngine.Random.Range(30, 100);

					x = velocidadxMax * randMult;
					y = velocidadxMax * randMult;
				}


				transform.localPosition = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);
			}
		}	



    }

	
}
