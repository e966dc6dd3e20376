/*
 * Moves a sprite around its parent while the bg2 background is showing. Update starts a
 * once-per-second InvokeRepeating of movement when bg2Screen becomes active, and cancels it when
 * any other listed background is active. movement advances two counters: tiempo for a three-tick
 * drift and pause cycle, and timer for a 31-tick facing cycle that flips the sprite and sets
 * moveleft or moveright. On ticks 0, 11 and 22 it stretches the shark object and starts
 * poopeffectShark, whose bigmove flag makes Update take large per-frame jumps instead of the small
 * drift. Update also pushes the sprite back by a random amount when it passes the
 * xMin/xMax/yMin/yMax bounds, unless the mouse button is held.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Collections;
using com.ootii.Messages;

public class Shark10Movement : MonoBehaviour
{
    public float xMax;
    public float xMin;

    public float yMax;
    public float yMin;

    /// <summary>
    /// Per-frame step that is subtracted from the position. Update rerolls it on each drift frame.
    /// </summary>
    private float x;
    private float y;

    /// <summary>
    /// Counts movement ticks within a three-tick cycle: 1 is the drift second and 2 the pause
    /// second, and at 3 Update resets it to 0. Crossing a bound also resets it to 0.
    /// </summary>
    private float tiempo;

    /// <summary>
    /// Counts movement ticks through a 31-tick facing cycle: 1 to 15 face one way, 16 to 30 the
    /// other, and 31 wraps to 0.
    /// </summary>
    private float timer;

    /// <summary>
    /// True between mouse button down and up; while it is true, the bound corrections are skipped.
    /// </summary>
    bool wait = false;

    /// <summary>
    /// True only while poopeffectShark is waiting out its 0.2 seconds; it switches Update to the
    /// large jumps.
    /// </summary>
    bool bigmove = false;

    bool moveleft = false;
    bool moveright = false;

    /// <summary>
    /// A separate object, stretched to 1.4 on y during the effect and set back to 1 afterwards and
    /// on screen changes.
    /// </summary>
    public GameObject shark;

    GameManager gm;

    bool tickScheduled = false;

    /// <summary>
    /// Drift limits: each drift frame moves at most velocidadxMax on x and velocidadyMax on y.
    /// </summary>
    public float velocidadxMax = 0.25f;
    public float velocidadyMax = 1.5f;

    void Start()
    {
        // Update reads gm every frame, so a GameManager must exist in the scene when Start runs.
        gm = FindObjectOfType(typeof(GameManager)) as GameManager;
        // Starting step lies between -velocidadxMax and 0; subtracting it moves the sprite right
        // and up.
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

            // timer equals exactly 1 only on the first tick after a wrap or a reset, so the
            // 20-unit drop happens once per cycle; the branch at 16 raises the sprite back.
            if(timer == 1.0f)
            {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - 20, transform.localPosition.z);            
            }
        }

        else if(timer >= 16.0f && timer <= 30.0f)
        {
            transform.localScale = new Vector3(-1.0f, 1.0f, 1.0f);
            moveleft = false;
            moveright = true;
            
            if(timer == 16.0f)
            {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 20, transform.localPosition.z);            
            }
        }

        else if(timer >= 31.0f)
        {
            // At 31 the counter wraps to 0 in the same tick, so the facing flags keep their 16 to
            // 30 values until the next tick.
            timer = 0.0f;
        }

        // Fires when timer is 0, 11 or 22. Because the increment comes first, 0 is reached only
        // through the wrap above, so the effect runs three times per 31-tick cycle.
        if(timer%11f == 0f)
        {
            if(gm.bg2Screen.activeSelf)
            {
                shark.transform.localScale = new Vector3(1.0f, 1.4f, 1.0f);
                // The coroutine holds bigmove true for 0.2 seconds, then puts the scale back.
                StartCoroutine(poopeffectShark(0.2f));
            }

            else
            {
                StopCoroutine("poopeffectShark");  
            }
        }
    }

    /// <summary>
    /// bigmove stays true for waitTime seconds of frames; it is then cleared and the shark scale is
    /// restored.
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

        // tickScheduled guards against scheduling movement again every frame.
        if(gm.bg2Screen.activeSelf && tickScheduled == false)
        {
            // The first call comes after one second, then one call per second, so tiempo and timer
            // count seconds.
            InvokeRepeating ("movement", 1.0f, 1.0f);
            shark.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            tickScheduled = true;
        }

        // tiempo is not reset here, so on a return to bg2 the drift cycle resumes where it
        // stopped.
        if(gm.bg1Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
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
            // After a bound correction the collider stays off until the button is released.
            gameObject.GetComponent<BoxCollider>().enabled = true;

            wait = false;
        }


        // Past xMax the sprite jumps left by a whole number from 10 to 299 (integer Random.Range
        // excludes 300), the tiempo cycle restarts and the collider turns off. The next drift
        // frame replaces the x set here.
        if(transform.localPosition.x > xMax && wait == false)
        {
            x = Random.Range(-velocidadxMax, 0f);

            tiempo = 0.0f;

            transform.localPosition = new Vector3(transform.localPosition.x + -Random.Range(10, 300), transform.localPosition.y, transform.localPosition.z);

            gameObject.GetComponent<BoxCollider>().enabled = false;
        }

        if(transform.localPosition.x < xMin && wait == false)
        {
            x = Random.Range(0f, velocidadxMax);

            tiempo = 0.0f;

            transform.localPosition = new Vector3(transform.localPosition.x + Random.Range(10, 300), transform.localPosition.y, transform.localPosition.z);

            gameObject.GetComponent<BoxCollider>().enabled = false;
        }

        // The vertical corrections jump further, 50 to 299 units.
        if(transform.localPosition.y > yMax && wait == false)
        {
            y = Random.Range(-velocidadyMax, 0f);

            tiempo = 0.0f;

            transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + -Random.Range(50, 300), transform.localPosition.z);

            gameObject.GetComponent<BoxCollider>().enabled = false;
        }

        if(transform.localPosition.y < yMin && wait == false)
        {
            y = Random.Range(0f, velocidadyMax);

            tiempo = 0.0f;

            transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + Random.Range(50, 300), transform.localPosition.z);

            gameObject.GetComponent<BoxCollider>().enabled = false;
        }

        // Drift second: every frame in this window moves the position by -x and -y. Normal frames
        // reroll x between -0.25 and 0 and y between -1.5 and 0 with the defaults, so the sprite
        // moves right and up by at most 0.25 and 1.5 per frame.
        if(tiempo >= 1.0f && tiempo < 2.0f)
        {
            if(bigmove == true)
            {

                if(moveleft == true)
                {
                    // Both axes use velocidadxMax. With ran = 40, x = y = -0.25 * 40 = -10, so
                    // subtracting adds 10 to x and y on each frame of the 0.2-second window.
                    int ran = Random.Range(30,70);
                    x = -velocidadxMax * ran;
                    y = -velocidadxMax * ran;
                }

                if(moveright == true)
                {
                    // The signs flip here: ran = 40 gives x = y = 10, a move of 10 left and 10
                    // down per frame.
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

        else if(tiempo >= 2.0f && tiempo < 3.0f)
        {

            // Pause second: the sprite holds still unless the effect is active, in which case it
            // keeps jumping.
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

        else if(tiempo >= 3.0f)
        {
            // Reaching 3 resets the cycle at once, so the sprite idles until the next tick sets
            // tiempo back to 1. Only a jump still in progress moves it here.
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
