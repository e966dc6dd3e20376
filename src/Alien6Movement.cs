/*
 * Moves an enemy sprite in bursts while the GameManager's bgAlien1Screen is active, and stops its
 * ticks when any of six other screens is shown, bgAlien2Screen among them. A once-per-second
 * movement tick advances tiempo and timer and mirrors the sprite on a 31-tick cycle. Every 11
 * ticks it also stretches the shark and starts poopeffectShark. Each frame, Update uses tiempo to
 * drift, pause or jump. It also bounces the sprite back inside xMin to xMax and yMin to yMax, with
 * its BoxCollider off until the left mouse button is released.
 */
using UnityEngine;
using System.Collections;

public class Alien6Movement : MonoBehaviour {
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
    /// Only movement advances these counters. tiempo is cleared by Update on its third tick or on
    /// an edge bounce. timer is cleared by movement on tick 31 or by Update when another screen
    /// shows.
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
        // tiempo picks the phase in Update, and timer picks the facing here. Both are floats, but
        // they only ever step by 1 or reset to 0, so the == and % tests compare exactly.
        tiempo += 1;
        timer += 1;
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
            // Ticks 16 to 30 mirror the sprite on x and switch to moveright. Tick 16 restores the
            // 20 units taken on tick 1.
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
            timer = 0;
        }
        // This passes on timer 11, 22 and 0, where 0 comes from the reset just made on tick 31.
        if (timer % 11 == 00)
        {
            // The stretch only starts while bgAlien1Screen is active, the same screen that
            // schedules the ticks.
            if (gm.bgAlien1Screen.activeSelf)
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
    /// Keeps bigmove true for waitTime seconds so the jump branches in Update run during that
    /// window, then ends the stretch by restoring the shark's scale to 1.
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
        if (gm.bgAlien1Screen.activeSelf && tickScheduled == false)
        {
            // The first call comes one second after the screen appears and repeats every second.
            // The tickScheduled guard keeps it to a single schedule.
            InvokeRepeating("movement", 1F, 1F);
            shark.transform.localScale = new Vector3(1, 1, 1);
            tickScheduled = true;
        }
        // Cancelling here and clearing tickScheduled lets the block above schedule afresh when
        // bgAlien1Screen returns, with timer restarting at tick 1.
        if (gm.bg2Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien2Screen.activeSelf || gm.bg1Screen.activeSelf)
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
        if ((transform.localPosition.x > xMax) && (!wait))
        {
            x = Random.Range(-velocidadxMax, 0);
            tiempo = 0;
            // Example: past xMax the sprite is moved 10 to 299 units left, since the int range
            // excludes 300.
            transform.localPosition = new Vector3(transform.localPosition.x - Random.Range(10, 300), transform.localPosition.y, transform.localPosition.z);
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
            transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - Random.Range(50, 300), transform.localPosition.z);
            GetComponent<BoxCollider>().enabled = false;
        }
        if ((transform.localPosition.y < yMin) && (!wait))
        {
            y = Random.Range(0, velocidadyMax);
            tiempo = 0;
            transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + Random.Range(50, 300), transform.localPosition.z);
            GetComponent<BoxCollider>().enabled = false;
        }
        // Without a jump, x and y are redrawn each frame between minus their maximum and 0, and
        // subtracting them nudges both coordinates upward.
        if ((tiempo >= 1) && (tiempo < 2))
        {
            if (bigmove)
            {
                if (moveleft)
                {
                    // Example: velocidadxMax 0.25 and random 30 (range 30 to 49) give x = y =
                    // -7.5, so each frame adds 7.5 on both axes. moveright reverses this.
                    int random = Random.Range(30, 50);
                    x = -velocidadxMax * random;
                    y = -velocidadxMax * random;
                }
                if (moveright)
                {
                    int random = Random.Range(30, 50);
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
            if (bigmove)
            {
                if (moveleft)
                {
                    int random = Random.Range(30, 50);
                    x = -velocidadxMax * random;
                    y = -velocidadxMax * random;
                }
                if (moveright)
                {
                    int random = Random.Range(30, 50);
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
            // tiempo is reset before the optional jump, so after this frame nothing moves until
            // the next tick sets it to 1.
            tiempo = 0;
            if (bigmove)
            {
                if (moveleft)
                {
                    int random = Random.Range(30, 50);
                    x = -velocidadxMax * random;
                    y = -velocidadxMax * random;
                }
                if (moveright)
                {
                    int random = Random.Range(30, 50);
                    x = velocidadxMax * random;
                    y = velocidadxMax * random;
                }
                transform.localPosition = new Vector3(transform.localPosition.x - x, transform.localPosition.y - y, transform.localPosition.z);
            }
        }
    }
}
