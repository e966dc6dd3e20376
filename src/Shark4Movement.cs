/*
 * Moves a sprite around its parent while the bg1 background is showing, and applies every position
 * change only when the PlayerPrefs key "tutorial4" is 1. Because GetInt returns 0 for a missing
 * key, until that key is set the sprite still flips facing and the shark still stretches, but the
 * sprite does not move. Update schedules movement once per second while bg1Screen is active.
 * movement counts tiempo for a drift and pause cycle and timer for a 31-tick facing cycle, and on
 * ticks 0, 11 and 22 it starts poopeffectShark. While that coroutine holds bigmove, Update swaps
 * the small random drift for jumps of 7.5 to 17.25 units per frame.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Collections;
using com.ootii.Messages;

public class Shark4Movement : MonoBehaviour
{
    public float xMax;
    public float xMin;

    public float yMax;
    public float yMin;

    /// <summary>
    /// Per-frame step that is subtracted from the position; Update rerolls it on each drift frame.
    /// </summary>
    private float x;
    private float y;

    /// <summary>
    /// Counts movement ticks in a three-tick cycle: 1 drifts, 2 pauses, and 3 is reset to 0 by
    /// Update. A bound correction also resets it.
    /// </summary>
    private float tiempo;

    /// <summary>
    /// Counts ticks through a 31-tick facing cycle: 1 to 15 one way, 16 to 30 the other, and 31
    /// wraps to 0.
    /// </summary>
    private float timer;

    /// <summary>
    /// True while the mouse button is held; the bound corrections wait until it is released.
    /// </summary>
    bool wait = false;

    /// <summary>
    /// True only during the 0.2 seconds poopeffectShark waits; it selects the large jumps in
    /// Update.
    /// </summary>
    bool bigmove = false;

    bool moveleft = false;
    bool moveright = false;

    /// <summary>
    /// A separate object stretched to 1.4 on y for the effect and set back to 1 afterwards.
    /// </summary>
    public GameObject shark;

    GameManager gm;

    bool tickScheduled = false;

    /// <summary>
    /// Drift limits: a drift frame moves at most velocidadxMax on x and velocidadyMax on y.
    /// </summary>
    public float velocidadxMax = 0.25f;
    public float velocidadyMax = 0.75f;

    void Start()
    {
        // Update reads gm every frame, so a GameManager has to be in the scene by the time Start
        // runs.
        gm = FindObjectOfType(typeof(GameManager)) as GameManager;
        x = Random.Range(0f, -velocidadxMax);
        y = Random.Range(0f, -velocidadyMax);
    }

    void movement() 
    {
        tiempo += 1.0f;

        timer += 1.0f;


        if( timer >= 0.0f && timer <= 15.0f)
        {
            transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            moveleft = true;
            moveright = false;

            // timer is exactly 1 once per cycle, on the first tick after a wrap or reset, so the
            // sprite drops 20 units once; the branch at 16 lifts it back. Both steps are skipped
            // before the tutorial key is set.
            if(timer == 1.0f && PlayerPrefs.GetInt("tutorial4") == 1)
            {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - 20, transform.localPosition.z);            
            }
        }

        else if(timer >= 16.0f && timer <= 30.0f)
        {
            transform.localScale = new Vector3(-1.0f, 1.0f, 1.0f);
            moveleft = false;
            moveright = true;
            
            if(timer == 16.0f && PlayerPrefs.GetInt("tutorial4") == 1)
            {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 20, transform.localPosition.z);            
            }
        }

        else if(timer >= 31.0f)
        {
            // The wrap happens within the tick, so moveright stays set until timer reaches 1
            // again.
            timer = 0.0f;
        }

        // With the increment first, timer is 0 here only right after the wrap, so this fires at 0,
        // 11 and 22, three times per cycle.
        if(timer%11f == 0f)
        {
            if(gm.bg1Screen.activeSelf)
            {
                // StartCoroutine runs the coroutine up to its first yield at once, so bigmove is
                // already true when the scale is set on the next line; the coroutine restores the
                // scale 0.2 seconds later.
                StartCoroutine(poopeffectShark(0.2f));
                shark.transform.localScale = new Vector3(1.0f, 1.4f, 1.0f);
            }

            else
            {
                StopCoroutine("poopeffectShark");  
            }
        }
    
    }

    /// <summary>
    /// bigmove is true for waitTime seconds, then cleared, and the shark returns to normal scale.
    /// </summary>
    IEnumerator poopeffectShark(float waitTime) 
    {
        bigmove = true;
        yield return new WaitForSeconds(waitTime);
        bigmove = false;
        shark.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
    }

    void Update()
    {

        // tickScheduled stops InvokeRepeating from being scheduled again every frame while bg1 stays
        // visible.
        if(gm.bg1Screen.activeSelf && tickScheduled == false)
        {
            // The first call comes one second after bg1 appears, then one call per second.
            InvokeRepeating ("movement", 1.0f, 1.0f);
            shark.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            tickScheduled = true;
        }

        // Showing any other background stops the tick, resets the cycle and the scale, and clears
        // tickScheduled so returning to bg1 starts a fresh schedule.
        if(gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
        {
            tickScheduled = false;
            timer = 0.0f;
            shark.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            CancelInvoke("movement");
        }

        if(Input.GetMouseButtonDown(0))
        {
            wait = true;
        }

        if(Input.GetMouseButtonUp(0))
        {
            // The collider that a bound correction turned off comes back only on button release.
            gameObject.GetComponent<BoxCollider>().enabled = true;
            
            wait = false;
        }


        // Past xMax the sprite jumps left by 10 to 299 whole units (the integer Random.Range
        // excludes 300), tiempo restarts and the collider turns off.
        if(transform.localPosition.x > xMax && wait == false && PlayerPrefs.GetInt("tutorial4") == 1)
        {
            x = Random.Range(-velocidadxMax, 0f);

            tiempo = 0.0f;

            transform.localPosition = new Vector3(transform.localPosition.x + -Random.Range(10, 300), transform.localPosition.y, transform.localPosition.z);

            gameObject.GetComponent<BoxCollider>().enabled = false;
        }

        if(transform.localPosition.x < xMin && wait == false && PlayerPrefs.GetInt("tutorial4") == 1)
        {
            x = Random.Range(0f, velocidadxMax);

            tiempo = 0.0f;

            transform.localPosition = new Vector3(transform.localPosition.x + Random.Range(10, 300), transform.localPosition.y, transform.localPosition.z);

            gameObject.GetComponent<BoxCollider>().enabled = false;
        }

        // The vertical corrections use a larger range, 50 to 299 units.
        if(transform.localPosition.y > yMax && wait == false && PlayerPrefs.GetInt("tutorial4") == 1)
        {
            y = Random.Range(-velocidadyMax, 0f);

            tiempo = 0.0f;

            transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + -Random.Range(50, 300), transform.localPosition.z);

            gameObject.GetComponent<BoxCollider>().enabled = false;
        }

        if(transform.localPosition.y < yMin && wait == false && PlayerPrefs.GetInt("tutorial4") == 1)
        {
            y = Random.Range(0f, velocidadyMax);

            tiempo = 0.0f;

            transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + Random.Range(50, 300), transform.localPosition.z);

            gameObject.GetComponent<BoxCollider>().enabled = false;
        }

        // Drift second: each frame moves the position by -x and -y. With the defaults, normal
        // frames roll x between -0.25 and 0 and y between -0.75 and 0, so the sprite creeps right
        // by at most 0.25 and up by at most 0.75 per frame.
        if(tiempo >= 1.0f && tiempo < 2.0f && PlayerPrefs.GetInt("tutorial4") == 1)
        {
            if(bigmove == true)
            {

                if(moveleft == true)
                {
                    // Both axes use velocidadxMax. ran = 50 gives x = y = -12.5, so subtracting
                    // moves 12.5 right and 12.5 up each frame; ran ranges from 30 to 69.
                    int ran = Random.Range(30,70);
                    x = -velocidadxMax * ran;
                    y = -velocidadxMax * ran;
                }

                if(moveright == true)
                {
                    // The signs flip: ran = 50 gives x = y = 12.5, moving 12.5 left and down per
                    // frame.
                    int ran = Random.Range(30,70);
                    x = velocidadxMax * ran;
                    y = velocidadxMax * ran;
                }

            }
            else
            {
                x = Random.Range(0f, -velocidadxMax);
                y = Random.Range(0f, -velocidadyMax);
            }

            transform.localPosition = new Vector3(transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
        }

        else if(tiempo >= 2.0f && tiempo < 3.0f && PlayerPrefs.GetInt("tutorial4") == 1)
        {

            // Pause second: the sprite stays put unless the effect is still active.
            if(bigmove == true)
            {

                if(moveleft == true)
                {
                    int ran = Random.Range(30,70);
                    x = -velocidadxMax * ran;
                    y = -velocidadxMax * ran;
                }

                if(moveright == true)
                {
                    int ran = Random.Range(30,70);
                    x = velocidadxMax * ran;
                    y = velocidadxMax * ran;
                }

                transform.localPosition = new Vector3(transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
            }

            else
            {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, transform.localPosition.z);
            }
        }

        else if(tiempo >= 3.0f && PlayerPrefs.GetInt("tutorial4") == 1)
        {
            // Reset at 3 leaves the sprite idle until the next tick sets tiempo to 1; only an
            // active jump moves it here.
            tiempo = 0.0f;

            if(bigmove == true)
            {
                if(moveleft == true)
                {
                    int ran = Random.Range(30,70);
                    x = -velocidadxMax * ran;
                    y = -velocidadxMax * ran;
                }

                if(moveright == true)
                {
                    int ran = Random.Range(30,70);
                    x = velocidadxMax * ran;
                    y = velocidadxMax * ran;
                }

                transform.localPosition = new Vector3(transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
            }
        }
    }

}
