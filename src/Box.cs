using UnityEngine;
using System.Collections;

/// <summary>
/// A crate resting in the sea: bobs a few units up and down about the place where it came to rest.
/// </summary>
public class Box : MonoBehaviour
{
    Vector3 restPosition;
    float timer;

    void Start()
    {
        restPosition = transform.localPosition;
    }

    void Update()
    {
        timer += Time.deltaTime;
        transform.localPosition = restPosition + new Vector3(0f, Mathf.Sin(timer * 2f) * 5f, 0f);
    }
}
