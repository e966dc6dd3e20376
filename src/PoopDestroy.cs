using UnityEngine;

/// <summary>
/// Hides, rather than destroys, its object on the first tick, about one second after Start.
/// </summary>
public class PoopDestroy : MonoBehaviour {
    int timer;

    // Use this for initialization
    void Start () {
        InvokeRepeating("timerFun", 1, 1);
	}
    void timerFun()
    {
        timer++;
            // Hidden objects stop running their Invoke calls, so this runs only once unless the
            // object is shown again.
            gameObject.SetActive(false);
    }
    // Update is called once per frame
    void Update () {
	
	}
}
