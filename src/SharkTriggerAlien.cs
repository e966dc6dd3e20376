/*
 * Hands a shark to the alien ship when the left button is released while this shark overlaps an
 * object tagged alienship. Update records the release, and FixedUpdate moves it into physics
 * timing. OnTriggerStay then removes the shark, pays rubies, updates counters and spawns the
 * ship's shark. OnTriggerExit resets shared values.
 */
using UnityEngine;

public class SharkTriggerAlien : MonoBehaviour
{
    private GameManager gm;

    private Shark1 s1;

    private bool mouseOnce;

    /// <summary>
    /// Set by Update on release and cleared by the next FixedUpdate, so a release between physics
    /// steps is still seen.
    /// </summary>
    private bool releasePending;

    private bool releaseInStep;

    private void Start()
    {
        this.gm = (GameManager)Object.FindObjectOfType(typeof(GameManager));
        this.s1 = (Shark1)Object.FindObjectOfType(typeof(Shark1));
    }

    private void Update()
    {
        if (Input.GetMouseButtonUp(0))
        {
            this.releasePending = true;
        }
    }

    private void FixedUpdate()
    {
        // Copying then clearing makes releaseInStep true for exactly one physics step per release.
        this.releaseInStep = this.releasePending;
        this.releasePending = false;
    }

    private void OnTriggerStay(Collider other)
    {
        // Runs only in the first physics step after the left button is released over the ship,
        // and only for the shark named in alineWhatShark. mouseOnce limits it to once per object.
        if (this.releaseInStep && other.gameObject.tag == "alienship" && base.gameObject.name == this.gm.alineWhatShark && !this.mouseOnce)
        {
            // Removing the movement script stops the shark moving while TweenScale shrinks it from
            // 1 to 0.
            Object.Destroy(base.gameObject.GetComponent<Shark1Movement>());
            base.gameObject.AddComponent<TweenScale>();
            base.gameObject.GetComponent<TweenScale>().from = new Vector3(1f, 1f, 1f);
            base.gameObject.GetComponent<TweenScale>().to = new Vector3(0f, 0f, 0f);
            // boxcount and shark1 each drop by one, and stored rubies rise by 2000.
            PlayerPrefs.SetInt("boxcount", PlayerPrefs.GetInt("boxcount") - 1);
            PlayerPrefs.SetInt("shark1", PlayerPrefs.GetInt("shark1") - 1);
            double num = double.Parse(PlayerPrefs.GetString("gameRubies")) + 2000.0;
            PlayerPrefs.SetString("gameRubies", num.ToString());
            this.gm.gameRubiesLabel.text = this.gm.Calculations(PlayerPrefs.GetString("gameRubies"));
            this.gm.alienAnimOne.SetActive(false);
            this.gm.alienAnimTwo.SetActive(true);
            this.gm.alienAnimTwo.GetComponent<UI2DSpriteAnimation>().Play();
            // The parent, holding this shark, is destroyed two seconds later rather than at once.
            Destroy(base.transform.parent.gameObject, 2f);
            this.gm.alienShipBubble.SetActive(false);
            this.gm.alienshipCounter = 0;
            this.gm.alienshipEffect = true;
            PlayerPrefs.SetInt("CloseEncounters", PlayerPrefs.GetInt("CloseEncounters") + 1);
            // The spawned copy is re-parented to the alien ship and set to its local origin at
            // unit scale.
            GameObject gameObject = (GameObject)Object.Instantiate(this.s1.alienshipobject, base.transform.position, Quaternion.identity);
            gameObject.transform.parent = this.gm.alienShip.transform;
            gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
            gameObject.transform.localPosition = new Vector3(0f, 0f, 0f);
            this.gm.alienAcquirShark = true;
            PlayerPrefs.SetInt("firstsharkGiven", 1);
            gm.CommonSlider();
            mouseOnce = true;
        }
    }

    private void OnTriggerExit(Collider other)
    {
        // Runs whenever any collider leaves, whatever its tag.
        gm.commonSharpsResetValues();
    }
}
