/*
 * Slides the object down at 0.75 units per second for as long as its local y stays above 100.
 */
using UnityEngine;

public class SunMovement : MonoBehaviour
{
    int value;

    void Start()
    {
        InvokeRepeating("sunmove", 1, 1);
    }

    void sunmove()
    {
        value += 1;
        if(value > 2)
        {
        }
    }

    void Update()
    {
        if (transform.localPosition.y > 100)
        {
            transform.Translate(Vector3.down * Time.deltaTime * 0.75f);
        }       
    }
}
