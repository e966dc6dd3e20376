using UnityEngine;
using System.Collections;

/// <summary>
/// On the crate prefab, and on the alien egg, which falls the same way. A crate delivered at
/// y = 600 sinks to a random resting depth, then becomes a resting Box. A crate the code placed in
/// the sea itself (the first tutorial crate at y = 200) stays where it was put.
/// </summary>
public class BoxMovement : MonoBehaviour
{
    float restY;
    bool delivered;

    void Start()
    {
        restY = UnityEngine.Random.Range(-170f, 250f);
        delivered = transform.localPosition.y > 250f;
    }

    void Update()
    {
        if (delivered && transform.localPosition.y > restY)
        {
            float y = transform.localPosition.y - 300f * Time.deltaTime;
            if (y < restY)
            {
                y = restY;
            }
            transform.localPosition = new Vector3(transform.localPosition.x, y, transform.localPosition.z);
            return;
        }

        if (delivered)
        {
            gameObject.AddComponent<Box>();
        }
        Destroy(this);
    }
}
