/*
 * Floats the object upward at 0.75 units per second and destroys it once its local y passes 800.
 */
using UnityEngine;

public class starMovement : MonoBehaviour
{
    void Start()
    {    
    }

    void Update()
    {
        transform.Translate(Vector3.up * Time.deltaTime * 0.75f);
        if(transform.localPosition.y > 800)
        {
            Destroy(gameObject);
        }
    }
}
