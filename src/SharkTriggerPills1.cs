/*
 * Handles drops onto a Shark1 object: a left-button release is caught in Update, held for one
 * physics step by FixedUpdate, and acted on in OnTriggerStay according to what the object
 * overlaps. Overlapping the alien ship hands the shark over for 2000 rubies and spawns a ship
 * copy. Overlapping a coloured pill starts a timed coroutine that tints the sprite, waits
 * PillEffect seconds and then restores the white tint, the plain tag and the shared flags; rewards
 * come before or after the wait depending on the colour. Progress lives in PlayerPrefs, with
 * currencies stored as strings and parsed as doubles.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class SharkTriggerPills1 : MonoBehaviour {
    GameManager gm;
    Shark1 s1;
    /// <summary>
    /// Set after the alien ship hand-over, so a later release over the ship does nothing for this
    /// instance.
    /// </summary>
    bool mouseOnce;
    /// <summary>
    /// Set in Update when the button comes up, and stays true across frames until the next
    /// FixedUpdate consumes it.
    /// </summary>
    bool releasePending;
    /// <summary>
    /// True for one physics step per release; if several steps run in one frame, only the first one
    /// sees it.
    /// </summary>
    bool releaseInStep;
    public GameObject diamond;
    public GameObject yellowCoinsObject;
    void Start () {
        // Both lookups take the first matching object in the scene; s1 is only read for
        // alienshipobject, while the pill effects use the Shark1 on this same object.
        gm = FindObjectOfType (typeof(GameManager)) as GameManager;
        s1 = FindObjectOfType (typeof(Shark1)) as Shark1;
   }
    void Update () {
        if (Input.GetMouseButtonUp (0)) {
            releasePending = true;
        }
    }

    void FixedUpdate () {
        // Unity runs trigger callbacks after FixedUpdate in the same step, so copying the flag
        // here and clearing the pending one lets OnTriggerStay act on the release for exactly one
        // step.
        releaseInStep = releasePending;
        releasePending = false;
    }

    /// <summary>
    /// Runs only in the first physics step after the left button is released while another
    /// collider overlaps, so a drop is handled once per release.
    /// </summary>
    void OnTriggerStay (Collider other) {
        if (releaseInStep) {
            // All four conditions must hold: the ship collider, this object's name matching
            // gm.alineWhatShark, no earlier hand-over, and a parent tagged "1".
            if (other.gameObject.tag == "alienship" && gameObject.name == gm.alineWhatShark && !mouseOnce && gameObject.transform.parent.tag == "1") {
                // Removing the movement component stops the shark moving while the added
                // TweenScale shrinks it from full size to zero.
                Destroy (gameObject.GetComponent<Shark1Movement> ());
                gameObject.AddComponent<TweenScale> ();
                gameObject.GetComponent<TweenScale> ().from = new Vector3 (1f, 1f, 1f);
                gameObject.GetComponent<TweenScale> ().to = new Vector3 (0f, 0f, 0f);
                PlayerPrefs.SetInt ("boxcount", PlayerPrefs.GetInt ("boxcount") - 1);
                PlayerPrefs.SetInt ("shark1",PlayerPrefs.GetInt ("shark1") - 1);
                // Rubies are kept as a string; for example "500" parses to 500, becomes 2500 and
                // is written back before the label is refreshed through gm.Calculations.
                double tempscore = double.Parse (PlayerPrefs.GetString ("gameRubies")) + 2000;
                PlayerPrefs.SetString ("gameRubies",tempscore.ToString ());
                gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameRubies"));
                gm.alienAnimOne.SetActive (false);
                gm.alienAnimTwo.SetActive (true);
                gm.alienAnimTwo.GetComponent<UI2DSpriteAnimation> ().Play ();
                // The parent is destroyed one second later, and this object goes with it as its
                // child.
                Destroy (transform.parent.gameObject,1.0f);
                gm.alienShipBubble.SetActive (false);
                gm.alienshipCounter = 0;
                gm.alienshipEffect = true;
                PlayerPrefs.SetInt ("CloseEncounters", PlayerPrefs.GetInt ("CloseEncounters") + 1);
                // The ship copy is reparented under gm.alienShip at local scale 1 and the local
                // origin, so it sits exactly on that ship.
                GameObject tempObject=Instantiate(s1.alienshipobject, transform.position, Quaternion.identity);
                tempObject.transform.parent = gm.alienShip.transform;
                tempObject.transform.localScale = new Vector3(1f, 1f, 1f);
                tempObject.transform.localPosition = new Vector3(0f, 0f, 0f);
                gm.alienAcquirShark =true;
                PlayerPrefs.SetInt ("firstsharkGiven", 1);
                gm.CommonSlider ();
                mouseOnce = true;
            }
            // The pill checks are separate ifs, but a collider has one tag, so at most one branch
            // runs per call; each pill is destroyed at once and the colour tag stays until its
            // coroutine resets it.
            if (other.gameObject.tag == "bluepill") {
                StartCoroutine(bluepilllevel(PlayerPrefs.GetInt("PillEffect")));
                Destroy(other.gameObject);
                gameObject.tag = "colorblue";
            }
            if (other.gameObject.tag == "purplepill") {
                StartCoroutine(purplepilllevel(PlayerPrefs.GetInt("PillEffect")));
                // The parent is also scheduled to be destroyed 0.1 s after the pill time; with
                // PillEffect 5 the coroutine ends at about 5 s and this destruction follows at 5.1
                // s.
                float temptime = PlayerPrefs.GetInt("PillEffect") + 0.1f;
                Destroy (transform.parent.gameObject,temptime);
                Destroy(other.gameObject);
                gameObject.tag = "colorpurple";
            }
            if (other.gameObject.tag == "redpill") {
                // Red has no timer: the flags are set on this object's Shark1, and nothing in this
                // class clears them or the red tag.
                GetComponent<Shark1>().wait = true;
                GetComponent<Shark1>().redpillBool = true;
                Destroy(other.gameObject);
                gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(0.93f, 0.11f, 0.14f);
                gameObject.tag = "colorred";
                GetComponent<Shark1>().colorPillBool = true;
            }
            if (other.gameObject.tag == "yellowpill") {
                Destroy(other.gameObject);
                StartCoroutine(yellowpilllevel(PlayerPrefs.GetInt("PillEffect")));
                gameObject.tag = "coloryellow";
            }
        }
    }
    /// <summary>
    /// PillEffect is an int from PlayerPrefs, 0 when the key is absent, in which case the wait
    /// lasts one frame; after it, gm.commonInstantiate(1) runs, one shark1 is counted as a shark2
    /// and the parent is destroyed.
    /// </summary>
    IEnumerator purplepilllevel(float waitTime) {
        GetComponent<Shark1>().colorPillBool = true;
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 0.36f, 0.74f);
        yield return new WaitForSeconds(waitTime);
        gm.commonInstantiate(1);
        PlayerPrefs.SetInt ("shark1", PlayerPrefs.GetInt ("shark1") - 1);
        PlayerPrefs.SetInt ("shark2", PlayerPrefs.GetInt("shark2") + 1);
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 1f, 1f);
        Destroy(transform.parent.gameObject);
        gm.alienAcquirShark =true;
        // Clearing onlyonepill and the two shark flags, then raising specialFoodSpecialBool, is
        // the same closing sequence every pill coroutine uses.
        PlayerPrefs.SetInt ("onlyonepill",0);
        GetComponent<Shark1>().colorPillBool = false;
        GetComponent<Shark1>().specialFoodBool = false;
        gm.specialFoodSpecialBool = true;

    }
    IEnumerator yellowpilllevel(float waitTime) {
        GetComponent<Shark1>().colorPillBool = true;
        // The coin reward is paid before the wait: a speciesBenifit0 of 40 gives 200, added to the
        // parsed gameCoins; if either string fails to parse, double.Parse throws and the coroutine
        // stops here.
        double tempBenifit= double.Parse(PlayerPrefs.GetString("speciesBenifit0"))*5;
        double temptime= tempBenifit + double.Parse(PlayerPrefs.GetString("gameCoins"));
        PlayerPrefs.SetString("gameCoins", temptime.ToString());
        gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 0.95f, 0f);
        // The coin effect is parented to this shark, so it moves and is destroyed along with it.
        GameObject myObject = Instantiate(yellowCoinsObject, transform.position, Quaternion.identity);
        myObject.transform.parent = gameObject.transform;
        myObject.transform.localScale = new Vector3(1f, 1f, 1f);
        myObject.transform.localPosition = new Vector3(0f, 0f, 0f);
        yield return new WaitForSeconds(waitTime);
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 1f, 1f);
        PlayerPrefs.SetInt("onlyonepill", 0);
        GetComponent<Shark1>().colorPillBool = false;
        GetComponent<Shark1>().specialFoodBool = false;
        // Restores the plain tag "1" in place of the colour tag set on drop.
        gameObject.tag = "1";
        gm.specialFoodSpecialBool = true;
    }
    /// <summary>
    /// The diamond is granted only after the wait: gameDaimond is parsed, raised by one and saved,
    /// and then a diamond is spawned under the main panel at this shark's world position.
    /// </summary>
    IEnumerator bluepilllevel(float waitTime) {
        GetComponent<Shark1>().colorPillBool = true;
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(0f,0.47f,0.95f);
        yield return new WaitForSeconds(waitTime);
        double tempDiamond = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 1;
        PlayerPrefs.SetString("gameDaimond", tempDiamond.ToString());
        gm.gameDiamondLabel.text = gm.Calculations(PlayerPrefs.GetString("gameDaimond"));
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 1f, 1f);
        PlayerPrefs.SetInt("onlyonepill", 0);
        GetComponent<Shark1>().colorPillBool = false;
        GetComponent<Shark1>().specialFoodBool = false;
        gameObject.tag = "1";

        gm.specialFoodSpecialBool = true;
        GameObject myObject = Instantiate(diamond, transform.position,  Quaternion.identity);
        myObject.transform.parent = gm.mainPanel.transform;
        myObject.transform.localScale = new Vector3(1f, 1f, 1f);
        diamond.transform.localPosition = transform.localPosition;
    }

    /// <summary>
    /// Any collider leaving, pill or not, calls gm.commonSharpsResetValues.
    /// </summary>
    void OnTriggerExit(Collider other) {
        gm.commonSharpsResetValues();
    }
}
