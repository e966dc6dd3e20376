/*
 * Moves an enemy sprite in timed bursts while the GameManager's bgAlien2Screen is active. Update
 * schedules movement through InvokeRepeating, and each second movement advances tiempo and timer.
 * Update then reads tiempo every frame to decide whether to drift, pause or jump. timer drives a
 * 31-tick cycle that mirrors the sprite and nudges it vertically. On ticks where timer is a
 * multiple of 11 it also stretches the shark and starts poopeffectShark, which holds bigmove true
 * for 0.2 seconds. Leaving the xMin to xMax or yMin to yMax box throws the sprite back inside and
 * disables its BoxCollider until the left mouse button is released; holding that button skips
 * these checks.
 */
using UnityEngine;
using System.Collections;

public class Alien10Movement : MonoBehaviour {
    //Manejar el mapeo de las velocidades maximas
    public float velocidadxMax = 0.25f;
    public float velocidadyMax = 1.5f;
    //Los limites de pantalla
    public float xMax;
    public float xMin;
    public float yMax;
    public float yMin;
    //Las velocidades que van a tener los enemigos en los respectivos ejes
    private float x;
    private float y;
    //Variables para hacer el seguimiento del tiempo de movimiento.
    private float tiempo;
    /// <summary>
    /// Only movement advances these two counters. tiempo steps Update through a three-second cycle:
    /// 1 drifts, 2 pauses or jumps, and 3 resets it to 0. timer counts the 31-tick facing cycle.
    /// </summary>
    private float timer;
    //Tiempo de espera para la siguiente accion.

    private bool wait;
    //Para saber si hace un movimiento grande.
    private bool bigmove; private bool moveleft; private bool moveright;
    public GameObject shark;

    GameManager gm;

    private bool tickScheduled;
    void Start()
    {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        // crear la velocidad con la que se movera el sprite
        x = Random.Range(0.0F, -velocidadxMax);
        y = Random.Range(0.0F, -velocidadyMax);
    }
    void movement()
    {
        tiempo += 1;
        timer += 1;
        // Ticks 1 to 15 face normal scale. The increment runs first, so the nudge below comes
        // on tick 1.
        if ((timer >= 0) && (timer <= 15))
        {
            this.transform.localScale = new Vector3(1.0F, 1.0F, 1.0F);
            moveleft = true;
            moveright = false;
            if (timer == 1)
            {
                this.transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - 20F, transform.localPosition.z);
            }
        }
        else if ((timer >= 16) && (timer <= 30))
        {
            // Tick 16 mirrors the sprite on x, and its +20 cancels the -20 nudge made on tick 1.
            this.transform.localScale = new Vector3(-1.0F, 1.0F, 1.0F);
            moveleft = false;
            moveright = true;
            if (timer == 16)
            {
                this.transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 20F, transform.localPosition.z);
            }
        }
        else if (timer >= 31)
        {
            // This reset happens before the modulo test below, so tick 31 also passes it. The
            // shark stretch therefore fires on ticks 11, 22 and 31, with moveleft and moveright
            // still as tick 30 left them.
            timer = 0;
        }
        if (timer % 11 == 00)
        {
            if (gm.bgAlien2Screen.activeSelf)
            {
                shark.transform.localScale = new Vector3(1, 1.4F, 1);
                StartCoroutine(poopeffectShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffectShark");
            }

        }
    }
    /// <summary>
    /// Raises bigmove for waitTime seconds so Update's jump branches run on the frames in that
    /// window, then clears it and restores the shark's scale.
    /// </summary>
    IEnumerator poopeffectShark(float waitTime)
    {
        bigmove = true;
        yield return new WaitForSeconds(waitTime);
        bigmove = false;
        shark.transform.localScale = new Vector3(1, 1, 1);
    }
    /// <summary>
    /// Order matters here: the edge checks set tiempo to 0 before the phase test, so a frame that
    /// bounces off an edge does not also drift.
    /// </summary>
    void Update()
    {
        if (gm.bgAlien2Screen.activeSelf && tickScheduled == false)
        {
            InvokeRepeating("movement", 1F, 1F);
            shark.transform.localScale = new Vector3(1, 1, 1);
            tickScheduled = true;
        }
        // Any of these screens stops the ticks and zeroes timer, so the next schedule restarts at
        // tick 1 with its nudge. tiempo is not touched here.
        if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bg1Screen.activeSelf)
        {
            tickScheduled = false;
            timer = 0;
            shark.transform.localScale = new Vector3(1, 1, 1);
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
        // Example: at xMax + 1 the sprite moves 10 to 299 units left, since the int Random.Range
        // excludes 300, and drifting waits for the next tick. If it is still outside, the check
        // repeats next frame.
        if ((transform.localPosition.x > xMax) && (!wait))
        {
            x = Random.Range(-velocidadxMax, 0);
            tiempo = 0;
            transform.localPosition = new Vector3(transform.localPosition.x + -Random.Range(10, 300), transform.localPosition.y, transform.localPosition.z);
            GetComponent<BoxCollider>().enabled = false;
        }
        if ((transform.localPosition.x < xMin) && (!wait))
        {
            x = Random.Range(0, velocidadxMax);
            tiempo = 0;
            transform.localPosition = new Vector3(transform.localPosition.x + Random.Range(10, 300), transform.localPosition.y, transform.localPosition.z);
            GetComponent<BoxCollider>().enabled = false;
        }
        if ((transform.localPosition.y > yMax) && (!wait))
        {
            y = Random.Range(-velocidadyMax, 0);
            tiempo = 0;
            transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + -Random.Range(50, 300), transform.localPosition.z);
            GetComponent<BoxCollider>().enabled = false;
        }
        if ((transform.localPosition.y < yMin) && (!wait))
        {
            y = Random.Range(0, velocidadyMax);
            tiempo = 0;
            transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + Random.Range(50, 300), transform.localPosition.z);
            GetComponent<BoxCollider>().enabled = false;
        }
        // Without bigmove, x and y lie between minus their maximum and 0. Subtracting them raises
        // localPosition.x by up to velocidadxMax and y by up to velocidadyMax each frame.
        if ((tiempo >= 1) && (tiempo < 2))
        {
            if (bigmove)
            {
                if (moveleft)
                {
                    // Example: velocidadxMax 0.25 and random 50 (range 30 to 69) give x = y =
                    // -12.5, which adds 12.5 to both coordinates every frame. Both axes use
                    // velocidadxMax.
                    int random = Random.Range(30, 70);
                    x = -velocidadxMax * random;
                    y = -velocidadxMax * random;
                }
                if (moveright)
                {
                    int random = Random.Range(30, 70);
                    x = velocidadxMax * random;
                    y = velocidadxMax * random;
                }
            }
            else
            {
                x = Random.Range(0, -velocidadxMax);
                y = Random.Range(0, -velocidadyMax);
            }
            transform.localPosition = new Vector3(transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
        }
        else if ((tiempo >= 2) && (tiempo < 3))
        {
            // In the second second only a jump moves the sprite; otherwise the position is written
            // back unchanged.
            if (bigmove)
            {
                if (moveleft)
                {
                    int random = Random.Range(30, 70);
                    x = -velocidadxMax * random;
                    y = -velocidadxMax * random;
                }
                if (moveright)
                {
                    int random = Random.Range(30, 70);
                    x = velocidadxMax * random;
                    y = velocidadxMax * random;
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
            // tiempo goes back to 0, so nothing moves until the next tick sets it to 1. A running
            // jump still gets this one frame.
            tiempo = 0;
            if (bigmove)
            {
                if (moveleft)
                {
                    int random = Random.Range(30, 70);
                    x = -velocidadxMax * random;
                    y = -velocidadxMax * random;
                }
                if (moveright)
                {
                    int random = Random.Range(30, 70);
                    x = velocidadxMax * random;
                    y = velocidadxMax * random;
                }
                transform.localPosition = new Vector3(transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
            }
        }
    }
}
