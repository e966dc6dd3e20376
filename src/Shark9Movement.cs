/*
 * Animates a shark object while bg2Screen is active. Update schedules movement once a second and
 * cancels it when any other listed screen shows. Each tick advances timer through a 31-tick cycle
 * that flips the sprite, nudges it 20 units and, three times a cycle, runs poopeffectShark to set
 * bigmove for 0.2 seconds. Each tick also raises tiempo, which Update reads every frame to drift,
 * hold still or take a large diagonal step. If the object leaves its bounds while the mouse button
 * is up, it jumps back by a random distance and its BoxCollider stays off until the button is
 * released.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Shark9Movement : MonoBehaviour
{
	/// <summary>
	/// Local-position bounds; crossing one while wait is false triggers a jump back.
	/// </summary>
	public float xMax;
	public float xMin;
	public float yMax;
	public float yMin;

	/// <summary>
	/// Offsets the phase code adds to localPosition each frame.
	/// </summary>
	float x;
	float y;
	/// <summary>
	/// Phase counter raised by movement: 1 drifts, 2 waits unless bigmove is set, 3 resets to 0.
	/// Bound jumps also zero it.
	/// </summary>
	float tiempo;
	/// <summary>
	/// Cycle counter from 1 to 31, returned to 0 at 31 and when another screen is shown.
	/// </summary>
	float timer;

	/// <summary>
	/// True while the left mouse button is held; the bound checks skip while it is set.
	/// </summary>
	bool wait;

	public GameObject shark;
	GameManager gm;

	/// <summary>
	/// Set during poopeffectShark's wait, switching the phase code from drift to big steps.
	/// </summary>
	bool bigmove;
	bool moveleft;
	bool moveright;

	bool tickScheduled;

	/// <summary>
	/// velocidadxMax sizes both axes of the big step.
	/// </summary>
	public float velocidadxMax = 0.25f;
	public float velocidadyMax = 1.5f;


	private void Start()
	{
		gm = (GameManager)FindObjectOfType(typeof(GameManager));

		// Starting drift lies between 0 and the negated limits.
		x = UnityEngine.Random.Range(0, -velocidadxMax);
		y = UnityEngine.Random.Range(0, -velocidadyMax);
	}

	void movement()
	{
		// Both counters rise before the branches read them.
		tiempo++;
		timer++;


		//Right
		if (timer >= 0 && timer <= 15)
		{
			transform.localScale = new Vector3(1, 1, 1);
			moveleft = true;
			moveright = false;

			// This is tested after the increment, so the first tick of a cycle sees 1.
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

			// Tick 16 lowers the object by the 20 units added at tick 1, so each cycle ends at its
			// starting height.
			if (timer == 16)
			{
				transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - 20, transform.localPosition.z);
			}
		}
		else if (timer >= 31)
		{
			// Tick 31 is in neither half, so moveleft and moveright keep tick 30's values.
			timer = 0;
		}

		// This is true at 11, 22 and the wrap to 0: three bursts per 31 seconds, the first with
		// moveleft and the other two with moveright.
		if (timer % 11 == 0)
		{
            // The burst needs bg2Screen, the screen this object's tick is scheduled for.
            if (gm.bg2Screen.activeSelf)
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
	/// Holds bigmove for waitTime seconds so Update steps widely, then clears it and undoes the 1.4
	/// vertical stretch.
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
		if (gm.bg2Screen.activeSelf && !tickScheduled)
		{
			// tickScheduled ensures this is registered once per visit. Without it, every frame would add
			// another repeating call.
			InvokeRepeating("movement", 1f, 1f);
			shark.transform.localScale = new Vector3(1, 1, 1);
			tickScheduled = true;
		}

		// Any other screen cancels the tick and clears tickScheduled, so the next visit to bg2Screen starts
		// the cycle afresh.
		if (gm.bg1Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
			{
			// timer restarts at 0 but tiempo keeps its value across visits.
			tickScheduled = false;
				timer = 0;
				shark.transform.localScale = new Vector3(1, 1, 1);
				CancelInvoke("movement");
			
		}


		if (Input.GetMouseButtonDown(0))
		{
			wait = true;
		}
		// Only a release turns the collider back on after a bound jump.
		if (Input.GetMouseButtonUp(0))
		{
			gameObject.GetComponent<BoxCollider>().enabled = true;
			wait = false;
		}

		// Past xMax the object jumps left by 10 to 299 units, since the int Range excludes 300,
		// and zeroing tiempo halts motion until the next tick.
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

		// Vertical jumps cover 50 to 299 units.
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

		// tiempo stays 1 for a whole second, and each frame draws and adds a new drift of up to
		// 0.25 left and 1.5 down with the defaults.
		if (tiempo >= 1 && tiempo < 2)
		{
			if (bigmove)
			{
				if(moveleft)
                {
					// randMult is 30 to 79. With 0.25 and a value of 50, x and y are -12.5 per
					// frame, a down-left step.
					int randMult = UnityEngine.Random.Range(30, 80);

					x = -velocidadxMax * randMult;
					y = -velocidadxMax * randMult;
				}

				if(moveright)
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
			// In phase 2 the object stays put unless bigmove is set.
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
			// tiempo 3 clears on its first frame, leaving the object idle until the next tick. A
			// big step here happens at most once.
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
