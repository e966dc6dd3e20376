/*
 * Moves a shark object on bg3Screen. Update schedules movement once a second while that screen is
 * active and cancels it when another listed screen shows. movement steps timer through a 31-tick
 * cycle that flips the sprite, sets moveleft or moveright and, three times a cycle, starts
 * poopeffectShark to hold bigmove for 0.2 seconds. It also raises tiempo, which Update reads each
 * frame to drift, stand still or take a large diagonal step. Update also pushes the object back by
 * a random jump when it leaves its bounds, unless the left mouse button is held.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Shark15Movement : MonoBehaviour
{
	/// <summary>
	/// Local-position bounds tested each frame while wait is false.
	/// </summary>
	public float xMax;
	public float xMin;
	public float yMax;
	public float yMin;

	/// <summary>
	/// Per-frame offsets the phase code adds to localPosition.
	/// </summary>
	float x;
	float y;
	/// <summary>
	/// Phase counter: 1 drifts, 2 holds still unless bigmove is set, 3 resets to 0. A bound jump
	/// also zeroes it.
	/// </summary>
	float tiempo;
	/// <summary>
	/// Cycle counter from 1 to 31, reset at 31 and when another listed screen is active.
	/// </summary>
	float timer;

	/// <summary>
	/// Held-button flag that suspends the bound checks.
	/// </summary>
	bool wait;

	public GameObject shark;
	GameManager gm;

	/// <summary>
	/// Set only inside poopeffectShark's wait; it switches the phase code to large steps.
	/// </summary>
	bool bigmove;
	bool moveleft;
	bool moveright;

	bool tickScheduled;

	/// <summary>
	/// velocidadxMax also sets both axes of the large step.
	/// </summary>
	public float velocidadxMax = 0.25f;
	public float velocidadyMax = 1.5f;

	private void Start()
	{
		gm = (GameManager)FindObjectOfType(typeof(GameManager));

		// Starting drift lies between 0 and the negative limits.
		x = UnityEngine.Random.Range(0, -velocidadxMax);
		y = UnityEngine.Random.Range(0, -velocidadyMax);
	}

	void movement()
	{
		// One tick per second. The increment comes before the checks, so a cycle's first tick sees 1.
		tiempo++;
		// timer reads 1 to 15 for the first half and 16 to 30 for the second, with the sprite
		// flipped on x in the second half.
		timer++;


		//Right
		if (timer >= 0 && timer <= 15)
		{
			transform.localScale = new Vector3(1, 1, 1);
			moveleft = true;
			moveright = false;

			// Raises the object 20 units at the cycle start. Tick 16 lowers it 20, so height
			// returns each cycle.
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
			// Tick 31 fits neither half, so the direction flags keep tick 30's values.
			timer = 0;
		}

		// This matches at timer 11, 22 and the wrap to 0, giving three bursts per 31 seconds: the
		// first uses moveleft, the other two moveright.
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
	/// Keeps bigmove true for waitTime seconds, then clears it and resets the scale stretched by
	/// movement.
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

		// The first tick follows a one-second delay after the screen becomes active.
		if (gm.bg3Screen.activeSelf && !tickScheduled)
		{
			// tickScheduled keeps one repeating call per visit.
			InvokeRepeating("movement", 1f, 1f);
			shark.transform.localScale = new Vector3(1, 1, 1);
			tickScheduled = true;
		}

		// Any other screen cancels the tick and resets timer and tickScheduled.
		if (gm.bg2Screen.activeSelf || gm.bg1Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
		{
			// Clearing the flag lets the next visit schedule movement again. tiempo keeps its
			// value.
			tickScheduled = false;
			timer = 0;
			shark.transform.localScale = new Vector3(1, 1, 1);
			CancelInvoke("movement");

		}


		if (Input.GetMouseButtonDown(0))
		{
			wait = true;
		}
		// Re-enables the collider that any bound jump disabled.
		if (Input.GetMouseButtonUp(0))
		{
			gameObject.GetComponent<BoxCollider>().enabled = true;
			wait = false;
		}

		// Beyond xMax the object jumps left 10 to 299 units, since the int Range excludes 300, and
		// motion pauses until the next tick.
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

		// Vertical jumps are 50 to 299 units.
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

		// For the whole second with tiempo 1, a fresh drift is drawn every frame: up to 0.25 left
		// and 1.5 down with the defaults.
		if (tiempo >= 1 && tiempo < 2)
		{
			if (bigmove)
			{
				if (moveleft)
				{
					// randMult runs from 30 to 79. With 0.25 and a value of 60, x and y are -15,
					// moving the object 15 down-left per frame.
					int randMult = UnityEngine.Random.Range(30, 80);

					x = -velocidadxMax * randMult;
					y = -velocidadxMax * randMult;
				}

				if (moveright)
				{
					int randMult = UnityEngine.Random.Range(30, 80);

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
			// In phase 2 nothing moves unless bigmove is set.
			if (bigmove)
			{
				if (moveleft)
				{
					int randMult = UnityEngine.Random.Range(30, 80);

					x = -velocidadxMax * randMult;
					y = -velocidadxMax * randMult;
				}

				if (moveright)
				{
					int randMult = UnityEngine.Random.Range(30, 80);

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
			// The first frame at tiempo 3 clears it, so the object rests until the next tick. A
			// big step here runs only once.
			tiempo = 0;

			if (bigmove)
			{
				if (moveleft)
				{
					int randMult = UnityEngine.Random.Range(30, 80);

					x = -velocidadxMax * randMult;
					y = -velocidadxMax * randMult;
				}

				if (moveright)
				{
					int randMult = UnityEngine.Random.Range(30, 80);

					x = velocidadxMax * randMult;
					y = velocidadxMax * randMult;
				}


				transform.localPosition = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);
			}
		}	



    }

	
}
