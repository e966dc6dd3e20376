/*
 * Moves this object around a rectangle in local space from two clocks. movement is invoked once a
 * second after bg2Screen is seen active. It advances the counters that set facing, stretch timing
 * and burst direction. Update then applies drift, bursts and boundary jumps on every frame. Burst
 * multipliers run from 30 to 49, and drift heads toward positive x and y.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Same scheme as Shark11Movement, except that the offsets are subtracted. Drift and bursts
/// therefore go the opposite way, and the y nudges at ticks 1 and 16 are mirrored.
/// </summary>
public class Shark12Movement : MonoBehaviour
{

	/// <summary>
	/// Update tests these bounds each frame and jumps the object back inside when one is crossed.
	/// </summary>
	public float xMax;
	public float xMin;

	public float yMax;
	public float yMin;

    /// <summary>
    /// Offsets that Update subtracts from localPosition on each frame of a motion phase.
    /// </summary>
    float x;
    float y;

    /// <summary>
    /// tiempo steps through the three-tick motion cycle and is reset by Update as well. timer steps
    /// through the 31-tick facing cycle.
    /// </summary>
    float tiempo;
    float timer;

	/// <summary>
	/// Drift magnitude limits. velocidadxMax alone also scales both axes of a burst.
	/// </summary>
	public float velocidadxMax = 0.25f;
	public float velocidadyMax = 1.5f;

    /// <summary>
    /// wait reflects the held left button. bigmove lasts only as long as poopeffectShark. movement
    /// sets exactly one of moveleft and moveright.
    /// </summary>
    bool wait;
    bool bigmove;
    bool moveleft;
    bool moveright;

    public GameObject shark;

    GameManager gm;
    bool tickScheduled;
    

    // Use this for initialization
    void Start()
    {
        // Update reads gm every frame, so a GameManager must be present in the scene.
        gm = FindObjectOfType(typeof(GameManager)) as GameManager;
        x = Random.Range(0, -velocidadxMax);
        y = Random.Range(0, -velocidadyMax);
    }

    void movement()
    {
        // Runs once a second. The first tick makes timer 1, which triggers the -20 nudge below.
        tiempo++;
        timer++;
        // Ticks 1 to 15 use normal facing with moveleft set, and ticks 16 to 30 mirror on x with
        // moveright set. The two nudges cancel over a cycle.
        if (timer >= 0 && timer <= 15)
        {
            transform.localScale = new Vector3(1, 1, 1);
            moveleft = true;
            moveright = false;
            if (timer == 1)
            {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - 20, transform.localPosition.z);
            }
        }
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
        else if(timer >= 31)
        {
            // Tick 31 wraps timer to 0, so the next cycle begins at tick 1.
            timer = 0;
        }

        // Fires at timer 11 and 22, and again at the wrap to 0.
        if(timer % 11 == 0)
        {
            if (gm.bg2Screen.activeSelf)
            {
                shark.transform.localScale = new Vector3(1, 1.4f, 1);
                StartCoroutine(poopeffectShark(.2f));
            }
            else
                StopCoroutine("poopeffectShark");
        }
    }

    /// <summary>
    /// Holds bigmove for waitTime seconds of per-frame bursts, then puts the shark scale back.
    /// </summary>
    IEnumerator poopeffectShark(float waitTime)
    {
        bigmove = true;
        yield return new WaitForSeconds(waitTime);
        bigmove = false;
        shark.transform.localScale = new Vector3(1, 1, 1);
    }

    void Update()
    {
        // The tickScheduled flag stops InvokeRepeating from being registered on every frame.
        if (gm.bg2Screen.activeSelf && tickScheduled == false)
        {
            InvokeRepeating("movement", 1f, 1f);
            shark.transform.localScale = new Vector3(1, 1, 1);
            tickScheduled = true;
        }

        // Any other screen cancels the tick and clears timer, so a return to bg2Screen schedules
        // movement again after one second and starts a fresh facing cycle.
        if(gm.bg1Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
        {
            tickScheduled = false;
            timer = 0;
            shark.transform.localScale = new Vector3(1, 1, 1);
            CancelInvoke("movement");
        }

        // While the button is held, the boundary corrections are skipped. Release turns the
        // collider back on.
        if (Input.GetMouseButtonDown(0))
        {
            wait = true;
        }

        if (Input.GetMouseButtonUp(0))
        {
            gameObject.GetComponent<BoxCollider>().enabled = true;
            wait = false;
        }

        // The jumps back inward are added, not subtracted, so they still point into the rectangle.
        // Each one also zeroes tiempo and turns the collider off.
        if (transform.localPosition.x > xMax && wait == false)
        {
            x = Random.Range(-velocidadxMax, 0);
            tiempo = 0;
            transform.localPosition = new Vector3(transform.localPosition.x + -Random.Range(10,300), transform.localPosition.y, transform.localPosition.z);
            gameObject.GetComponent<BoxCollider>().enabled = false;
        }

        if (transform.localPosition.x < xMin && wait == false)
        {
            x = Random.Range(0, velocidadxMax);
            tiempo = 0;
            transform.localPosition = new Vector3(transform.localPosition.x + Random.Range(10,300), transform.localPosition.y, transform.localPosition.z);
            gameObject.GetComponent<BoxCollider>().enabled = false;
        }

        if (transform.localPosition.y > yMax && wait == false)
        {
            y = Random.Range(-velocidadyMax, 0);
            tiempo = 0;
            transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + -Random.Range(50,300), transform.localPosition.z);
            gameObject.GetComponent<BoxCollider>().enabled = false;
        }

        if (transform.localPosition.y < yMin && wait == false)
        {
            y = Random.Range(0, velocidadyMax);
            tiempo = 0;
            transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + Random.Range(50,300), transform.localPosition.z);
            gameObject.GetComponent<BoxCollider>().enabled = false;
        }


        // Drift between -velocidadxMax and 0 is subtracted, so the object creeps toward positive x
        // and y on every frame of this second.
        if (tiempo >= 1 && tiempo < 2)
        {
            if(bigmove == true)
            {
                if(moveleft == true)
                {
                    // With velocidadxMax 0.25 and valor 40, x becomes -10, and subtracting it
                    // moves the object +10 on both axes per frame. valor runs from 30 to 49.
                    int valor = Random.Range(30, 50);
                    x = -velocidadxMax * valor;
                    y = -velocidadxMax * valor;
                }
                if(moveright == true)
                {
                    int valor = Random.Range(30, 50);
                    x = velocidadxMax * valor;
                    y = velocidadxMax * valor;
                }
            }
            else
            {
                x = Random.Range(0, -velocidadxMax);
                y = Random.Range(0, -velocidadyMax);
            }
            

            transform.localPosition = new Vector3(transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
        }
        else if (tiempo >= 2 && tiempo < 3)
        {
            // Second tick: motion comes only from an active burst.
            if (bigmove == true)
            {
                if (moveleft == true)
                {
                    int valor = Random.Range(30,50);
                    x = -velocidadxMax * valor;
                    y = -velocidadxMax * valor;
                }
                if (moveright == true)
                {
                    int valor = Random.Range(30,50);
                    x = velocidadxMax * valor;
                    y = velocidadxMax * valor;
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
            // The first frame at tiempo 3 sets it back to 0, and nothing moves until the next
            // tick.
            tiempo = 0;

            if (bigmove == true)
            {
                if (moveleft == true)
                {
                    int valor = Random.Range(30, 50);
                    x = -velocidadxMax * valor;
                    y = -velocidadxMax * valor;
                }
                if (moveright == true)
                {
                    int valor = Random.Range(30, 50);
                    x = velocidadxMax * valor;
                    y = velocidadxMax * valor;
                }
                transform.localPosition = new Vector3(transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
            }
        }


    }


}
