/*
 * Moves this object while the bg3 screen is active, subtracting its offsets like the Shark16
 * script, with the smallest burst range, 30-49. Update starts the one-second movement() tick when
 * bg3 appears and cancels it when any other screen shows. movement() runs timer through a 31-tick
 * cycle that mirrors the sprite, sets the burst side and, three times per cycle, stretches the
 * shark while poopeffectShark holds bigmove for 0.2 seconds. tiempo, reset by Update on reaching 3
 * or on any bounds push, picks drift, hold or a single-frame burst, and leaving the bounds box
 * pushes the object back by a random distance.
 */
using System;
using System.Collections;
using UnityEngine;


public class Shark18Movement : MonoBehaviour
{
    /// <summary>
    /// Bounds enforced each frame unless the left mouse button is held.
    /// </summary>
    public float xMax, xMin, yMax, yMin;

    /// <summary>
    /// Offsets subtracted each frame, so negative values move the object up and right.
    /// </summary>
    private float x, y;
    /// <summary>
    /// Whole-tick phase counter: 1 drift, 2 hold, 3 reset.
    /// </summary>
    private float tiempo;
    /// <summary>
    /// Cycle position, 0 to 31; zeroed when another screen is shown.
    /// </summary>
    private float timer;
    private bool wait;
    /// <summary>
    /// Set during each 0.2-second pulse to switch Update to burst jumps.
    /// </summary>
    private bool bigmove;

    /// <summary>
    /// Left during timer 1-15, right during 16-30.
    /// </summary>
    private bool moveleft;
    private bool moveright;

    public float velocidadxMax = 0.25f;
    public float velocidadyMax = 1.5f;

    public GameObject shark;

    GameManager gm;

    /// <summary>
    /// Prevents repeated InvokeRepeating calls while bg3 stays active.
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
    /// Called each second. The object drops 20 units at timer 1 and rises 20 at timer 16.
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
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - 20f, transform.localPosition.z);
            }
        }
        else if (timer >= 16 && timer <= 30)
        {
            transform.localScale = new Vector3(-1f, 1f, 1f);
            moveleft = false;
            moveright = true;
            if (timer == 16)
            {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 20f, transform.localPosition.z);
            }
        }
        else if (timer >= 31)
        {
            timer = 0;
        }

        // Fires at timer 11, 22 and after the tick-31 reset to 0.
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
    /// Clears bigmove after waitTime seconds and restores the shark scale.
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
        if (gm.bg3Screen.activeSelf && tickScheduled == false)
        {
            InvokeRepeating("movement", 1f, 1f);
            shark.transform.localScale = new Vector3(1f, 1f, 1f);
            tickScheduled = true;
        }
        // Any of these six screens cancels the tick and resets timer and the shark scale.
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
        // Example: with xMin -400 and x at -410, the object moves right by an integer 10-299 and
        // lands between -400 and -111; -400 is not below xMin, so it does not retrigger.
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

        // Drift second; per-frame steps make the distance frame-rate dependent.
        if (tiempo >= 1f && tiempo < 2f)
        {

            if (bigmove == true)
            {

                if (moveleft == true)
                {
                    // Roll 30-49. With 0.25 and a roll of 45, x = y = -11.25, and subtracting it
                    // moves the object up and right by 11.25 units per frame.
                    int left = UnityEngine.Random.Range(30, 50);
                    x = -velocidadxMax * left;
                    y = -velocidadxMax * left;
                }
                if (moveright == true)
                {
                    int right = UnityEngine.Random.Range(30, 50);
                    x = velocidadxMax * right;
                    y = velocidadxMax * right;
                }

            }
            else
            {
                x = UnityEngine.Random.Range(0f, -velocidadxMax);
                y = UnityEngine.Random.Range(0f, -velocidadyMax);
            }

            transform.localPosition = new Vector3(transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
        }
        else if (tiempo >= 2f && tiempo < 3f)
        {
            if (bigmove == true)
            {
                if (moveleft == true)
                {
                    int left = UnityEngine.Random.Range(30, 50);
                    x = -velocidadxMax * left;
                    y = -velocidadxMax * left;
                }
                if (moveright == true)
                {
                    int right = UnityEngine.Random.Range(30, 50);
                    x = velocidadxMax * right;
                    y = velocidadxMax * right;
                }
                transform.localPosition = new Vector3(transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
            }
            else
            {
                // No burst: the object holds its position for this second.
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, transform.localPosition.z);
            }


        }
        else if (tiempo >= 3f)
        {

            // tiempo resets the frame it reaches 3, so any burst here is a single frame.
            tiempo = 0f;
            if (bigmove == true)
            {
                if (moveleft == true)
                {
                    int left = UnityEngine.Random.Range(30, 50);
                    x = -velocidadxMax * left;
                    y = -velocidadxMax * left;
                }
                if (moveright == true)
                {
                    int right = UnityEngine.Random.Range(30, 50);
                    x = velocidadxMax * right;
                    y = velocidadxMax * right;
                }
                transform.localPosition = new Vector3(transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
            }






        }


    }
}
