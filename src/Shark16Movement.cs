/*
 * Drives this object's wandering while the bg3 screen is active, using the same counter scheme as
 * the other movement scripts but with every offset subtracted. Update starts a once-per-second
 * movement() tick when bg3 appears and cancels it when any other screen shows. movement() steps
 * timer through a 31-tick cycle that mirrors the sprite, sets the burst direction and, on three
 * ticks, stretches the shark while poopeffectShark holds bigmove for 0.2 seconds. Update turns
 * tiempo into drift, hold and reset phases and pushes the object back in by a random distance when
 * it leaves the xMin..xMax or yMin..yMax box.
 */
using System;
using System.Collections;
using UnityEngine;


public class Shark16Movement : MonoBehaviour
{
    /// <summary>
    /// Bounds checked each frame unless the left mouse button is held.
    /// </summary>
    public float xMax, xMin, yMax, yMin;

    /// <summary>
    /// Per-frame offsets; this script subtracts them, so the negative drift values move the object
    /// up and right.
    /// </summary>
    private float x, y;
    /// <summary>
    /// Whole ticks since the last reset, used by Update as the phase selector and zeroed by bounds
    /// pushes and on reaching 3.
    /// </summary>
    private float tiempo;
    /// <summary>
    /// Place in the 31-tick cycle; only movement() advances it, and Update clears it when another
    /// screen is shown.
    /// </summary>
    private float timer;
    private bool wait;
    /// <summary>
    /// Raised for 0.2 seconds by each stretch pulse; switches Update from small drift to large
    /// jumps.
    /// </summary>
    private bool bigmove;

    /// <summary>
    /// Left for timer 1-15 and right for 16-30; the reset tick leaves both unchanged.
    /// </summary>
    private bool moveleft;
    private bool moveright;

    public float velocidadxMax = 0.25f;
    public float velocidadyMax = 1.5f;

    public GameObject shark;

    GameManager gm;

    /// <summary>
    /// Ensures InvokeRepeating runs only once per visit to bg3.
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
    /// Invoked every second. Here the 20-unit step is down at timer 1 and up at timer 16, the
    /// reverse of the Alien1 script, and the two cancel each cycle.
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
            // Float equality is reliable because timer only changes in steps of 1f.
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
            if(timer == 16)
                {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 20f, transform.localPosition.z);
            }
        }
            else if (timer >= 31)
            {
                timer = 0;
            }

        // Matches timer 11, 22 and the reset tick, which leaves timer at 0.
        if(timer % 11 == 0)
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
    /// Keeps bigmove up for waitTime seconds, then returns the shark to normal scale.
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
        // The first tick comes one second after bg3 becomes active.
        if (gm.bg3Screen.activeSelf && tickScheduled == false)
        {
            InvokeRepeating("movement", 1f, 1f);
            shark.transform.localScale = new Vector3(1f, 1f, 1f);
            tickScheduled = true;
        }
        // Six other screens cancel the tick and reset timer and the shark scale; tiempo is not
        // reset.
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
        // The collider turned off by a bounds push comes back only on mouse release.
        if(Input.GetMouseButtonUp(0))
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
        if (this.transform.localPosition.y > yMax && !wait)
        {
            y = UnityEngine.Random.Range(-velocidadyMax, 0f);
            tiempo = 0f;
            this.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y + -UnityEngine.Random.Range(50, 300), this.transform.localPosition.z);
            gameObject.GetComponent<BoxCollider>().enabled = false;
        }
        // Example: with yMin -200 and y at -210, the object moves up by an integer 50-299 and
        // lands between -160 and 89.
        if (this.transform.localPosition.y < yMin && !wait)
        {
            y = UnityEngine.Random.Range(0f, velocidadyMax);
            tiempo = 0f;
            this.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y + UnityEngine.Random.Range(50, 300), this.transform.localPosition.z);
            gameObject.GetComponent<BoxCollider>().enabled = false;
        }

        // Drift second; movement is per frame, so speed follows frame rate.
        if (tiempo >= 1f && tiempo < 2f)
        {
          
            if (bigmove == true)
            {

                if(moveleft == true)
                {
                    // Roll 30-69 (int Range excludes 70). With velocidadxMax 0.25 and a roll of
                    // 50, x = y = -12.5, and subtracting that moves the object 12.5 units up and
                    // right per frame during the left half.
                    int left = UnityEngine.Random.Range(30, 70);
                    x = -velocidadxMax * left;
                    y = -velocidadxMax * left;
                } 
                if(moveright == true)
                {
                    int right = UnityEngine.Random.Range(30, 70);
                    x = velocidadxMax * right;
                    y = velocidadxMax * right;
                }
              
            }
            else
            {
                // Random negative drift, which the subtraction below turns into upward and
                // rightward movement.
                x = UnityEngine.Random.Range(0f, -velocidadxMax);
                y = UnityEngine.Random.Range(0f, -velocidadyMax);
            }

            transform.localPosition = new Vector3(transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
        }
        else if(tiempo >= 2f && tiempo < 3f)
        {
            if(bigmove == true)
            {
                if (moveleft == true)
                {
                    int left = UnityEngine.Random.Range(30, 70);
                    x = -velocidadxMax * left;
                    y = -velocidadxMax * left;
                }
                if (moveright == true)
                {
                    int right = UnityEngine.Random.Range(30, 70);
                    x = velocidadxMax * right;
                    y = velocidadxMax * right;
                }
                transform.localPosition = new Vector3(transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
            }
            else
            {
                // Without a burst the object holds still for this second.
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, transform.localPosition.z);
            }
           

        }
        else if(tiempo >= 3f)
        {
           
                // Reset happens the frame tiempo hits 3, so a burst here lasts one frame before
                // the object rests until the next tick.
                tiempo = 0f;
            if (bigmove == true)
            {
                if (moveleft == true)
                {
                    int left = UnityEngine.Random.Range(30, 70);
                    x = -velocidadxMax * left;
                    y = -velocidadxMax * left;
                }
                if (moveright == true)
                {
                    int right = UnityEngine.Random.Range(30, 70);
                    x = velocidadxMax * right;
                    y = velocidadxMax * right;
                }
                transform.localPosition = new Vector3(transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
            }


           


        }


    }






}
