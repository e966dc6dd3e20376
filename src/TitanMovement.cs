/*
 * Makes the object drift in small random steps and keeps it inside the box set by xMin, xMax, yMin
 * and yMax. A once-a-second tick in movement raises two counters. The timer counter runs a 31-tick
 * cycle that lifts the object 20 units on its first tick and drops it back on tick 16. The tiempo
 * counter drives the step pattern in Update. When the object crosses a bound, Update pushes it
 * back inward by a random jump and turns its collider off until the left mouse button is released,
 * unless that button is being held.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

//same as alien movement
public class TitanMovement : MonoBehaviour
{
    public float xMax;
    public float xMin;
    public float yMax;
    public float yMin;
    float x;
    float y;
    float tiempo;
    float timer;
    bool wait;
    public float velocidadxMax = 0.25f;
    public float velocidadyMax = 1.5f;

    void Start()
    {
        x = Random.Range(0, -velocidadxMax);
        y = Random.Range(0, -velocidadyMax);
        // The first tick comes one second after start, then one comes every second.
        InvokeRepeating("movement", 1, 1);
    }
   
    void movement()
    {
        tiempo += 1;
        timer += 1;

        if (timer >= 0 && timer <= 15)
        {            
            // The counter is raised before this check, so this branch runs on the first tick
            // of each cycle.
            if(timer == 1)
            {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 20, transform.localPosition.z);
            }
        }
        else if (timer >= 16 && timer <= 30)
        {
            if (timer == 16)
            {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - 20, transform.localPosition.z); 
            }
        }
        else if(timer >= 31)
        {
            // Tick 31 only resets the counter, so the next tick counts as 1 and lifts the object
            // again.
            timer = 0;
        }

    }

    void Update()
    {
        //same as alien
        if (Input.GetMouseButtonDown(0))
        {
            // While the button is held, the bound checks below are skipped, so the object can stay
            // outside the box.
            wait = true;
        }
        if (Input.GetMouseButtonUp(0))
        {
            // Turns the collider back on after the bound checks below have turned it off.
            gameObject.GetComponent<BoxCollider>().enabled = true;
            wait = false;
        }

        if (transform.localPosition.x > xMax && wait == false)
        {
            x = Random.Range(-velocidadxMax, 0);
            tiempo = 0;
            // Jumps 10 to 299 units back inside, since the int overload of Random.Range leaves out
            // its max. Resetting tiempo stops drift until the next tick.
            transform.localPosition = new Vector3(transform.localPosition.x + -Random.Range(10, 300), transform.localPosition.y, transform.localPosition.z);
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

        // This runs every frame, so for a whole second the object moves by a fresh random offset
        // each frame, with the defaults up to 0.25 left and 1.5 down.
        if (tiempo >= 1 && tiempo < 2)
        {
            x = Random.Range(0, -velocidadxMax);
            y = Random.Range(0, -velocidadyMax);
           
             transform.localPosition = new Vector3(transform.localPosition.x + x, transform.localPosition.y + y, transform.localPosition.z);
        }
        else if (tiempo >= 2 && tiempo < 3)
        {
            // Holds still for the second phase.
            transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, transform.localPosition.z);
        }
        else if (tiempo >= 3)
        {
            // The next tick makes tiempo 1 again, so the object moves for one second and rests for
            // two.
            tiempo = 0;
        }
    }
}
