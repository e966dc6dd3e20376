using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

//aliens, sharks, sun etc movement in some scripts yay
public class Alien9Movement : MonoBehaviour
{
    /// <summary>
    /// Local-position bounds; once the object passes one while the mouse is up, it is pushed back
    /// inside.
    /// </summary>
    public float xMax;
    public float xMin;
    public float yMax;
    public float yMin;
    float x;
    float y;
    /// <summary>
    /// Counts movement() ticks (one per second) and sets which drift phase Update runs; reset to 0
    /// on every bounds push.
    /// </summary>
    float tiempo;
    /// <summary>
    /// Counts movement() ticks within a 31-step left/right cycle; reset to 0 whenever a non-shark
    /// screen is active.
    /// </summary>
    float timer;
    bool wait; //gets true when mouseButton clicked, false when you release, if wait means the alien will not try to go back to the middle
    public float velocidadxMax = 0.25f;
    public float velocidadyMax = 1.5f;
    /// <summary>
    /// True only for the 0.2 s after each shark mouth-open, when the per-frame jumps replace the
    /// small drift.
    /// </summary>
    bool bigmove; //start movement like this
    bool moveleft;
    bool moveright;
    public GameObject shark;
    GameManager gm;
    /// <summary>
    /// Keeps InvokeRepeating from being started again every frame while the shark screen stays
    /// active.
    /// </summary>
    bool tickScheduled; //start/stop InvokeRepeating

    void Start()
    {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        x = Random.Range(0, -velocidadxMax);
        y = Random.Range(0, -velocidadyMax);
    }

    /// <summary>
    /// Runs once per second, 1 s after the shark screen turns on. It flips facing every 15 ticks
    /// and opens the shark's mouth on a fixed beat.
    /// </summary>
    void movement()
    {
        tiempo += 1;
        timer += 1;

        if (timer >= 0 && timer <= 15)
        {
            //change left right
            transform.localScale = new Vector3(1, 1, 1);
            moveleft = true;
            moveright = false;
            if(timer == 1)
            {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 20, transform.localPosition.z);//fix for alien when it opens the mouth
            }
        }
        else if (timer >= 16 && timer <= 30)
        {
            transform.localScale = new Vector3(-1, 1, 1);
            moveleft = false;
            moveright = true;
            if (timer == 16)
            {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - 20, transform.localPosition.z); //fix for alien when it opens the mouth
            }
        }
        else if(timer >= 31)
        {
            // After this reset, the modulo test below sees 0, so the mouth also opens at the end
            // of each cycle.
            timer = 0;
        }       

       // The condition is true at timer 11, 22 and at the 0 after a reset, so the mouth opens
       // three times per cycle.
       if(timer % 11 == 0) // if timer matches with how long the sound is
        {
            if(gm.bgAlien2Screen.activeSelf) //when shark music/its alien2 screen its activeSelf opens mouth
            { 
            shark.transform.localScale = new Vector3(1, 1.4f, 1); //shark opens his mouth
           
            StartCoroutine(poopeffectShark(0.2f)); // the time it's open its mouth timer for this, was with seconds but same actually 0.2f = 200  milisecons (blink effect)
            }
            else
            {
                StopCoroutine("poopeffectShark");  //fix for the shark, when the music stop, its still open
            }
        }
        
    }

    /// <summary>
    /// Holds bigmove true and the mouth open for waitTime seconds, then closes it. Overlapping
    /// starts each reset bigmove when they finish.
    /// </summary>
    IEnumerator poopeffectShark(float waitTime)
    {

        bigmove = true; //go in in big
        yield return new WaitForSeconds(waitTime);
        bigmove = false;

        
        shark.transform.localScale = new Vector3(1, 1, 1);//shark closes his mouth
    }
   
    //same as alien movement but some scenes dont have alien or shark in the scene
    void Update()
    {
        if (gm.bgAlien2Screen.activeSelf && tickScheduled == false)
        {
            InvokeRepeating("movement", 1, 1);

            shark.transform.localScale = new Vector3(1, 1, 1); //shark closes mouth

            tickScheduled = true;
        }  //same as alien movement but theres other animals like titans 3 becouse of this cant use the movement in the parent
       
        // Any other screen stops the ticks and closes the mouth, so a later visit starts from
        // timer 0.
        if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bg1Screen.activeSelf)
        {
            tickScheduled = false;
            timer = 0;

            shark.transform.localScale = new Vector3(1, 1, 1); //shark close mouth

            CancelInvoke("movement");
        }

        if (Input.GetMouseButtonDown(0))
        {
            wait = true;
        }
        if (Input.GetMouseButtonUp(0))
        {
            // Clicks are only hit again once the mouse is released after a bounds push.
            gameObject.GetComponent<BoxCollider>().enabled = true;
            wait = false;
        }

        // Bounds are not applied while the button is held, so a dragged alien can sit outside
        // them.
        if (transform.localPosition.x > xMax && wait == false)
        {
            x = Random.Range(-velocidadxMax, 0);
            tiempo = 0;
            transform.localPosition = new Vector3(transform.localPosition.x + -Random.Range(10, 300), transform.localPosition.y, transform.localPosition.z);
            // Blocks clicks on the object right after a jump, until the next mouse release.
            gameObject.GetComponent<BoxCollider>().enabled = false;
        }
        if (transform.localPosition.x < xMin && wait == false)
        {
            x = Random.Range(0, velocidadxMax);
            tiempo = 0;
            transform.localPosition = new Vector3(transform.localPosition.x + Random.Range(10, 300), transform.localPosition.y, transform.localPosition.z);
            gameObject.GetComponent<BoxCollider>().enabled = false;
        }
        if (transform.localPosition.y > yMax && wait == false)
        {
            y = Random.Range(-velocidadyMax, 0);
            tiempo = 0;
            transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + -Random.Range(50, 300), transform.localPosition.z);
            gameObject.GetComponent<BoxCollider>().enabled = false;
        }
        if (transform.localPosition.y < yMin && wait == false)
        {
            y = Random.Range(0, velocidadyMax);
            tiempo = 0;
            transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + Random.Range(50, 300), transform.localPosition.z);
            gameObject.GetComponent<BoxCollider>().enabled = false;
        }

        // This phase covers every frame for about one second after a tick, so the drift is applied
        // per frame.
        if (tiempo >= 1 && tiempo < 2)
        {
            if(bigmove)
            {
                if(moveleft)
                {
                    // rx is 30 to 79, the smallest range of the aliens. With 0.25 the jump is 7.5
                    // to 19.75 per frame on both axes.
                    int rx = Random.Range(30, 80);
                    x = -velocidadxMax * rx;
                    y = -velocidadxMax * rx;
                }
                if(moveright)
                {
                    int rx = Random.Range(30, 80);
                    x = velocidadxMax * rx;
                    y = velocidadxMax * rx;
                }
            }
            else
            {
                x = Random.Range(0, -velocidadxMax);
                y = Random.Range(0, -velocidadyMax);
            }
           
             transform.localPosition = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);
        }
        else if (tiempo >= 2 && tiempo < 3)
        {
            if (bigmove)
            {
                if (moveleft)
                {
                    int rx = Random.Range(30, 80);
                    x = -velocidadxMax * rx;
                    y = -velocidadxMax * rx;
                }
                if (moveright)
                {
                    int rx = Random.Range(30, 80);
                    x = velocidadxMax * rx;
                    y = velocidadxMax * rx;
                }
                transform.localPosition = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);
            }
            else
            {
                // Second phase: the alien rests unless a jump is under way.
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, transform.localPosition.z);
            }
            
        }
        else if (tiempo >= 3)
        {
            // Third phase ends the cycle, so the drift starts again on the next tick.
            tiempo = 0;
            if (bigmove)
            {
                if (moveleft)
                {
                    int rx = Random.Range(30, 80);
                    x = -velocidadxMax * rx;
                    y = -velocidadxMax * rx;
                }
                if (moveright)
                {
                    int rx = Random.Range(30, 80);
                    x = velocidadxMax * rx;
                    y = velocidadxMax * rx;
                }
                transform.localPosition = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);
            }
        }
    }
} 
