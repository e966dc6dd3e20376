/*
 * Destroys its own game object on the third once-per-second tick, about three seconds after Start.
 */
using UnityEngine;

public class DestroyDuplicate : MonoBehaviour
{
    int timer;
    void Start()
    {
        InvokeRepeating("timerFun", 1, 1);
    }
    void timerFun()
    {
        timer++;
        if (timer > 2)
        {
            Destroy(gameObject);
        }
    }
    void Update()
    {

    }
}
