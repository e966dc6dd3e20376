/*
 * Moves this object in a wandering pattern while the Alien1 background screen is active. Update
 * reads the GameManager's screen objects every frame to start or cancel a once-per-second
 * movement() tick, and movement() advances two counters that Update then acts on. timer runs a
 * 31-tick cycle that mirrors the sprite, chooses the burst direction and, three times per cycle,
 * stretches the shark and starts poopeffectShark, which raises bigmove for 0.2 seconds. tiempo
 * normally splits every three ticks into one drift second and two still seconds, bigmove adds
 * large per-frame jumps, and leaving the bounds box pushes the object back by a random distance.
 */
using System;
using System.Collections;
using UnityEngine;


public class Alien1Movement : MonoBehaviour
{
    /// <summary>
    /// Local-space bounds, checked every frame while the mouse button is up; crossing one pushes
    /// the object back inside and disables its BoxCollider.
    /// </summary>
    public float xMax, xMin, yMax, yMin;

    /// <summary>
    /// Offsets added to localPosition each frame; every branch that moves the object assigns them
    /// first, so values seeded in Start or by the bounds checks are overwritten before use.
    /// </summary>
    private float x, y;
    /// <summary>
    /// Ticks since the last reset; Update reads 0 as still, 1 as drift, 2 as hold and 3 as reset,
    /// and every bounds push sets it back to 0.
    /// </summary>
    private float tiempo;
    /// <summary>
    /// Position in the 31-tick cycle, advanced only by movement(); Update zeroes it whenever
    /// another screen is shown.
    /// </summary>
    private float timer;
    /// <summary>
    /// True while the left mouse button is held; it suspends all four bounds checks.
    /// </summary>
    private bool wait;
    private bool bigmove;

    /// <summary>
    /// Set by movement(): left for timer 1-15, right for 16-30, unchanged on the reset tick; they
    /// choose the sign of a burst jump.
    /// </summary>
    private bool moveleft;
    private bool moveright;

    /// <summary>
    /// velocidadxMax bounds horizontal drift and also scales both axes of a burst; velocidadyMax
    /// bounds vertical drift only.
    /// </summary>
    public float velocidadxMax = 0.25f;
    public float velocidadyMax = 1.5f;

    public GameObject shark;

    GameManager gm;

    /// <summary>
    /// Keeps InvokeRepeating from being called again every frame while the screen stays active;
    /// cleared when another screen appears so the tick can be rescheduled.
    /// </summary>
    bool tickScheduled = false;

    // Use this for initialization
    void Start()
    {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        x = UnityEngine.Random.Range(0f, -velocidadxMax);
        y = UnityEngine.Random.Range(0f, -velocidadyMax);
    }

    /// <summary>
    /// Called once per second by InvokeRepeating. Tick 31 only resets timer to 0, so the next tick
    /// starts the left half again at timer 1.
    /// </summary>
    void movement()
    {
        tiempo += 1f;
        timer += 1f;



        if (timer >= 0 && timer <= 15)
        {
            transform.localScale = new Vector3(1f, 1f, 1f);
            moveleft = true;
            moveright = false;
            // The exact float comparison holds because timer only moves in whole steps; the
            // 20-unit lift here and the 20-unit drop at timer 16 cancel over a cycle.
            if (timer == 1f)
            {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 20f, transform.localPosition.z);
            }
        }
        else if (timer >= 16 && timer <= 30)
        {
            transform.localScale = new Vector3(-1f, 1f, 1f);
            moveleft = false;
            moveright = true;
            if (timer == 16)
            {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - 20f, transform.localPosition.z);
            }
        }
        else if (timer >= 31)
        {
            timer = 0;
        }

        // True at timer 11, 22 and 0, which timer reaches only on the reset tick, so there are
        // three stretch pulses per cycle.
        if (timer % 11 == 0)
        {
            if (gm.bgAlien1Screen.activeSelf)
            {
                shark.transform.localScale = new Vector3(1f, 1.4f, 1f);
                StartCoroutine(poopeffectShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffectShark");
            }
        }

    }

    /// <summary>
    /// Holds bigmove for waitTime seconds, then restores the shark scale that movement() stretched.
    /// </summary>
    private IEnumerator poopeffectShark(float waitTime)
    {
        bigmove = true;
        yield return new WaitForSeconds(waitTime);
        bigmove = false;

        shark.transform.localScale = new Vector3(1f, 1f, 1f);
    }

    private void Update()
    {
        if (gm.bgAlien1Screen.activeSelf && tickScheduled == false)
        {
            InvokeRepeating("movement", 1f, 1f);
            shark.transform.localScale = new Vector3(1f, 1f, 1f);
            tickScheduled = true;
        }
        // Any of these six screens stops the ticks and resets timer and the shark scale; tiempo
        // keeps its value.
        if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bg1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
        {
            tickScheduled = false;
            timer = 0;
            shark.transform.localScale = new Vector3(1f, 1f, 1f);
            CancelInvoke("movement");
        }
        if (Input.GetMouseButtonDown(0))
        {
            wait = true;
        }
        // Releasing the button is the only place the collider is re-enabled after a bounds push.
        if (Input.GetMouseButtonUp(0))
        {
            gameObject.GetComponent<BoxCollider>().enabled = true;
            wait = false;
        }
        // Example: with xMax 400 and x at 405, the object moves left by an integer 10-299, because
        // int Range excludes 300, and lands between 106 and 395. The four checks are independent,
        // so a corner can trigger two in one frame.
        if (this.transform.localPosition.x > xMax && !wait)
        {
            x = UnityEngine.Random.Range(-velocidadxMax, 0f);
            tiempo = 0f;
            this.transform.localPosition = new Vector3(this.transform.localPosition.x + -UnityEngine.Random.Range(10, 300), this.transform.localPosition.y, this.transform.localPosition.z);
            gameObject.GetComponent<BoxCollider>().enabled = false;
        }
        if (this.transform.localPosition.x < xMin && !wait)
        {
            x = UnityEngine.Random.Range(0f, velocidadxMax);
            tiempo = 0f;
            this.transform.localPosition = new Vector3(this.transform.localPosition.x + UnityEngine.Random.Range(10, 300), this.transform.localPosition.y, this.transform.localPosition.z);
            gameObject.GetComponent<BoxCollider>().enabled = false;
        }
        if (this.transform.localPosition.y > yMax && !wait)
        {
            y = UnityEngine.Random.Range(-velocidadyMax, 0f);
            tiempo = 0f;
            this.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y + -UnityEngine.Random.Range(50, 300), this.transform.localPosition.z);
            gameObject.GetComponent<BoxCollider>().enabled = false;
        }
        if (this.transform.localPosition.y < yMin && !wait)
        {
            y = UnityEngine.Random.Range(0f, velocidadyMax);
            tiempo = 0f;
            this.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y + UnityEngine.Random.Range(50, 300), this.transform.localPosition.z);
            gameObject.GetComponent<BoxCollider>().enabled = false;
        }

        // Drift second. The offsets are applied per frame, so the distance covered depends on
        // frame rate.
        if (tiempo >= 1f && tiempo < 2f)
        {

            if (bigmove == true)
            {

                // Both axes use velocidadxMax, so the jump is diagonal: with 0.25 and a roll of 40
                // (range 30-99), x = y = -10 units per frame, down and left.
                if (moveleft == true)
                {
                    int left = UnityEngine.Random.Range(30, 100);
                    x = -velocidadxMax * left;
                    y = -velocidadxMax * left;
                }
                if (moveright == true)
                {
                    int right = UnityEngine.Random.Range(30, 100);
                    x = velocidadxMax * right;
                    y = velocidadxMax * right;
                }

            }
            else
            {
                x = UnityEngine.Random.Range(0f, -velocidadxMax);
                y = UnityEngine.Random.Range(0f, -velocidadyMax);
            }

            transform.localPosition = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);
        }
        else if (tiempo >= 2f && tiempo < 3f)
        {
            if (bigmove == true)
            {
                if (moveleft == true)
                {
                    int left = UnityEngine.Random.Range(30, 100);
                    x = -velocidadxMax * left;
                    y = -velocidadxMax * left;
                }
                if (moveright == true)
                {
                    int right = UnityEngine.Random.Range(30, 100);
                    x = velocidadxMax * right;
                    y = velocidadxMax * right;
                }
                transform.localPosition = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);
            }
            else
            {
                // Hold second: without a burst this assignment leaves the position unchanged.
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, transform.localPosition.z);
            }


        }
        else if (tiempo >= 3f)
        {

            // tiempo resets in the same frame it reaches 3, so a burst moves the object here for
            // only one frame, and it then rests until the next tick.
            tiempo = 0f;
            if (bigmove == true)
            {
                if (moveleft == true)
                {
                    int left = UnityEngine.Random.Range(30, 100);
                    x = -velocidadxMax * left;
                    y = -velocidadxMax * left;
                }
                if (moveright == true)
                {
                    int right = UnityEngine.Random.Range(30, 100);
                    x = velocidadxMax * right;
                    y = velocidadxMax * right;
                }
                transform.localPosition = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);
            }






        }


    }
}
