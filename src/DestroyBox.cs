using UnityEngine;

/// <summary>
/// Removes its object about one second after Start.
/// </summary>
public class DestroyBox : MonoBehaviour {

	// Use this for initialization
	void Start () {
        InvokeRepeating("myobject", 1, 1);
    }
    void myobject()
    {
        Destroy(gameObject);
    }
    // Update is called once per frame
    void Update () {
	
	}
}
