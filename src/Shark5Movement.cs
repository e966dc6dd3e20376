/*
 * Moves a sprite around its parent while the bg1 background is showing, with each position change
 * gated on the PlayerPrefs key "tutorial4" being 1. Because GetInt returns 0 for a missing key,
 * before that key is set only the facing flips and the shark stretch happen. Unlike a subtracting
 * mover, it adds its step to the position, so the random drift carries the sprite left and down.
 * Update schedules movement once per second; movement runs a three-tick drift and pause cycle in
 * tiempo and a 31-tick facing cycle in timer, and on ticks 0, 11 and 22 it starts poopeffectShark
 * for jumps of 7.5 to 14.75 units per frame.
 */
using UnityEngine;
using UnityEngine.Advertisements; 
using System.Collections;
using com.ootii.Messages;

public class Shark5Movement : MonoBehaviour
{
    public float xMax;
    public float xMin;

    public float yMax;
    public float yMin;

    /// <summary>
    /// Per-frame step that is added to the position; Update rerolls it on each drift frame.
    /// </summary>
    private float x;
    private float y;

    /// <summary>
    /// Ticks within a three-tick cycle: 1 drifts, 2 pauses, and at 3 Update resets it to 0. A bound
    /// correction also resets it.
    /// </summary>
    private float tiempo;

    /// <summary>
    /// Ticks through a 31-tick facing cycle: 1 to 15, 16 to 30, and 31 wraps to 0.
    /// </summary>
    private float timer;

    /// <summary>
    /// Set while the mouse button is held, to hold off the bound corrections.
    /// </summary>
    bool wait = false;

    /// <summary>
    /// True during the 0.2 seconds poopeffectShark waits; it selects the large jumps.
    /// </summary>
    bool bigmove = false;

    bool moveleft = false;
    bool moveright = false;

    /// <summary>
    /// A separate object stretched to 1.4 on y during the effect.
    /// </summary>
    public GameObject shark;

    GameManager gm;

    bool tickScheduled = false;

    /// <summary>
    /// Upper limits on the per-frame drift along each axis.
    /// </summary>
    public float velocidadxMax = 0.25f;
    public float velocidadyMax = 0.75f;

    void Start()
    {
        // Update reads gm every frame, so a GameManager must be in the scene when Start runs.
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

            // timer is exactly 1 once per cycle, so the sprite rises 20 units once and the branch
            // at 16 lowers it back, both only after the tutorial key is set.
            if(timer == 1.0f && PlayerPrefs.GetInt("tutorial4") == 1)
            {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 20, transform.localPosition.z);            
            }
        }

        else if(timer >= 16.0f && timer <= 30.0f)
        {
            transform.localScale = new Vector3(-1.0f, 1.0f, 1.0f);
            moveleft = false;
            moveright = true;
            
            if(timer == 16.0f && PlayerPrefs.GetInt("tutorial4") == 1)
            {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - 20, transform.localPosition.z);            
            }
        }

        else if(timer >= 31.0f)
        {
            // The wrap happens inside the tick, so moveright stays set until timer next reaches 1.
            timer = 0.0f;
        }

            // The increment comes first, so 0 is seen only right after the wrap; this fires at 0,
            // 11 and 22.
            if(timer%11f == 0f)
            {
                if(gm.bg1Screen.activeSelf)
                {
                    // The coroutine sets bigmove before its first yield; the scale set after it is
                    // restored 0.2 seconds later.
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
    /// bigmove is true for waitTime seconds, then cleared, and the shark scale is restored.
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

        // tickScheduled keeps InvokeRepeating from stacking up every frame.
        if(gm.bg1Screen.activeSelf && tickScheduled == false)
        {
            // The first call comes after one second, then one call per second.
            InvokeRepeating ("movement", 1.0f, 1.0f);
            shark.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            tickScheduled = true;
        }

        // Any other background stops the ticks and resets timer and the scale; tiempo keeps its
        // value.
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
            // A collider turned off by a bound correction returns only on button release.
            gameObject.GetComponent<BoxCollider>().enabled = true;

            wait = false;
        }


        // Past xMax the sprite jumps left by 10 to 299 whole units, the drift cycle restarts and
        // the collider turns off.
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

        // The vertical corrections jump 50 to 299 units.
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

        // Drift second: each frame adds x and y. Normal frames roll x between -0.25 and 0 and y
        // between -0.75 and 0, so the sprite moves left by at most 0.25 and down by at most 0.75
        // per frame.
        if(tiempo >= 1.0f && tiempo < 2.0f && PlayerPrefs.GetInt("tutorial4") == 1)
        {
            if(bigmove == true)
            {

                if(moveleft == true)
                {
                    // Both axes use velocidadxMax and ran is 30 to 59. ran = 40 gives x = y = -10,
                    // and adding moves 10 left and 10 down each frame.
                    int ran = Random.Range(30,60);
                    x = -velocidadxMax * ran;
                    y = -velocidadxMax * ran;
                }

                if(moveright == true)
                {
                    // The signs flip: ran = 40 gives x = y = 10, moving 10 right and 10 up per
                    // frame.
                    int ran = Random.Range(30,60);
                    x = velocidadxMax * ran;
                    y = velocidadxMax * ran;
                }

            }
            else
            {
                x = Random.Range(0f, -velocidadxMax);
                y = Random.Range(0f, -velocidadyMax);
            }

            transform.localPosition = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);
        }

        else if(tiempo >= 2.0f && tiempo < 3.0f && PlayerPrefs.GetInt("tutorial4") == 1)
        {

            // Pause second: the sprite holds still unless the effect is still active.
            if(bigmove == true)
            {

                if(moveleft == true)
                {
                    int ran = Random.Range(30,60);
                    x = -velocidadxMax * ran;
                    y = -velocidadxMax * ran;
                }

                if(moveright == true)
                {
                    int ran = Random.Range(30,60);
                    x = velocidadxMax * ran;
                    y = velocidadxMax * ran;
                }

                transform.localPosition = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);
            }

            else
            {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, transform.localPosition.z);
            }
        }

        else if(tiempo >= 3.0f && PlayerPrefs.GetInt("tutorial4") == 1)
        {
            // After the reset at 3 the sprite idles until the next tick sets tiempo to 1; only an
            // active jump moves it here.
            tiempo = 0.0f;

            if(bigmove == true)
            {
                if(moveleft == true)
                {
                    int ran = Random.Range(30,60);
                    x = -velocidadxMax * ran;
                    y = -velocidadxMax * ran;
                }

                if(moveright == true)
                {
                    int ran = Random.Range(30,60);
                    x = velocidadxMax * ran;
                    y = velocidadxMax * ran;
                }

                transform.localPosition = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);
            }
        }
    }

}
