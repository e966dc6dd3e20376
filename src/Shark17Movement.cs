/*
 * Moves this object while the bg3 screen is active, adding its offsets like the Alien1 script but
 * with bursts drawn from a narrower 30-59 range. Update schedules the one-second movement() tick
 * when bg3 appears and cancels it when another screen shows. movement() walks timer through a
 * 31-tick cycle that mirrors the sprite and sets the burst direction; three ticks per cycle
 * stretch the shark and raise bigmove for 0.2 seconds through poopeffectShark. tiempo drives the
 * drift, hold and reset phases in Update, and leaving the bounds box pushes the object back in.
 */
using System;
using System.Collections;
using UnityEngine;


public class Shark17Movement : MonoBehaviour
{
    /// <summary>
    /// Local bounds enforced every frame while the mouse button is up.
    /// </summary>
    public float xMax, xMin, yMax, yMin;

    /// <summary>
    /// Offsets added each frame; the moving branches always assign them before they are applied.
    /// </summary>
    private float x, y;
    /// <summary>
    /// Phase counter read by Update: 1 drift, 2 hold, 3 reset; bounds pushes zero it.
    /// </summary>
    private float tiempo;
    /// <summary>
    /// Cycle position that reaches 31, then resets to 0.
    /// </summary>
    private float timer;
    private bool wait;
    /// <summary>
    /// True during the 0.2-second pulse window, when bursts replace drift.
    /// </summary>
    private bool bigmove;

    /// <summary>
    /// Burst sign: left for timer 1-15, right for 16-30.
    /// </summary>
    private bool moveleft;
    private bool moveright;

    public float velocidadxMax = 0.25f;
    public float velocidadyMax = 1.5f;

    public GameObject shark;

    GameManager gm;

    /// <summary>
    /// Stops InvokeRepeating from stacking while bg3 stays active.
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
    /// Runs once per second. The object rises 20 units at timer 1 and drops 20 at timer 16, so its
    /// height is unchanged over a full cycle.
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

        // Pulses at timer 11, 22 and 0; timer is 0 here only right after the tick-31 reset.
        if (timer % 11 == 0)
        {
            if (gm.bg3Screen.activeSelf)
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
    /// Ends the pulse: clears bigmove after waitTime seconds and unstretches the shark.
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
        // Schedules the tick once per visit to bg3, with the first call after one second.
        if (gm.bg3Screen.activeSelf && tickScheduled == false)
        {
            InvokeRepeating("movement", 1f, 1f);
            shark.transform.localScale = new Vector3(1f, 1f, 1f);
            tickScheduled = true;
        }
        // Leaving bg3 for any of these screens cancels the tick and restores timer and the shark
        // scale.
        if (gm.bg2Screen.activeSelf || gm.bg1Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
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
        // Mouse release re-enables the collider a bounds push disabled.
        if (Input.GetMouseButtonUp(0))
        {
            gameObject.GetComponent<BoxCollider>().enabled = true;
            wait = false;
        }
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
        // Example: with yMax 300 and y at 310, the object drops by an integer 50-299 and lands
        // between 11 and 260.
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

        // Drift second, applied per frame.
        if (tiempo >= 1f && tiempo < 2f)
        {

            if (bigmove == true)
            {

                if (moveleft == true)
                {
                    // Roll 30-59. With 0.25 and a roll of 30, x = y = -7.5, a jump down and left
                    // of 7.5 units per frame.
                    int left = UnityEngine.Random.Range(30, 60);
                    x = -velocidadxMax * left;
                    y = -velocidadxMax * left;
                }
                if (moveright == true)
                {
                    int right = UnityEngine.Random.Range(30, 60);
                    x = velocidadxMax * right;
                    y = velocidadxMax * right;
                }

            }
            else
            {
                // Small random offsets of at most the speed limits, moving down and left.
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
                    int left = UnityEngine.Random.Range(30, 60);
                    x = -velocidadxMax * left;
                    y = -velocidadxMax * left;
                }
                if (moveright == true)
                {
                    int right = UnityEngine.Random.Range(30, 60);
                    x = velocidadxMax * right;
                    y = velocidadxMax * right;
                }
                transform.localPosition = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);
            }
            else
            {
                // Hold second: the position stays the same.
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, transform.localPosition.z);
            }


        }
        else if (tiempo >= 3f)
        {

            // Resetting in the same frame means a burst moves the object for just this frame.
            tiempo = 0f;
            if (bigmove == true)
            {
                if (moveleft == true)
                {
                    int left = UnityEngine.Random.Range(30, 60);
                    x = -velocidadxMax * left;
                    y = -velocidadxMax * left;
                }
                if (moveright == true)
                {
                    int right = UnityEngine.Random.Range(30, 60);
                    x = velocidadxMax * right;
                    y = velocidadxMax * right;
                }
                transform.localPosition = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);
            }






        }


    }






}
