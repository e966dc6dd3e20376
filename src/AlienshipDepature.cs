using UnityEngine;
using System.Collections;

/// <summary>
/// Sends the alien ship away after a trade: it rises for 2 seconds, then is hidden, put back where
/// it was, emptied of the traded shark copies, and this component removes itself so the ship can
/// come again.
/// </summary>
public class AlienshipDepature : MonoBehaviour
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
        transform.localPosition = transform.localPosition + new Vector3(0f, 300f * Time.deltaTime, 0f);

        if (timer >= 2f)
        {
            transform.localPosition = startPosition;
            // The traded sharks were parented to the ship as copies of alienshipobject.
            for (int i = 0; i < transform.childCount; i++)
            {
                GameObject child = transform.GetChild(i).gameObject;
                if (child.name.EndsWith("(Clone)"))
                {
                    Destroy(child);
                }
            }
            Destroy(this);
            gameObject.SetActive(false);
        }
    }
}
