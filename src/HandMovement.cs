using UnityEngine;
using System.Collections;

/// <summary>
/// Moves the tutorial hand pointer up and down by 25 units about its start position, once a second.
/// </summary>
public class HandMovement : MonoBehaviour
{
    Vector3 startPosition;
    float timer;

    void Start()
    {
        startPosition = transform.localPosition;
    }

    void Update()
    {
        timer += Time.deltaTime;
        // 6.283 is one full sine wave per second.
        transform.localPosition = startPosition + new Vector3(0f, Mathf.Sin(timer * 6.283f) * 25f, 0f);
    }
}
