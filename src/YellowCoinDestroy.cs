using UnityEngine;

/// <summary>
/// Removes the parent object once this object's sprite animation stops playing.
/// </summary>
public class YellowCoinDestroy : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Requires a UI2DSpriteAnimation on this same object. Destroying the parent also removes
        // this object.
        if (!this.gameObject.GetComponent<UI2DSpriteAnimation>().isPlaying)
        {
            Destroy(this.transform.parent.gameObject);
        }
	}
}
