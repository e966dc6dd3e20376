/*
 * Gives a Shark11 object drop-on-pill handling with no alien ship branch, and starts a pill effect
 * at once when the GameManager's shark10 colour flags are set. Start consumes each set flag by
 * clearing it, so only the first instance to start after it is set applies it. A release is caught
 * in Update, held for one physics step in FixedUpdate, and checked against overlapping pills in
 * OnTriggerStay. Every coroutine tints the sprite, waits PillEffect seconds and then clears the
 * shared flags. A purple effect begun from Start grants the Transgenic Mutation achievement when
 * it finishes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SharkTriggerPills11 : MonoBehaviour {
    GameManager gm;
    Shark11 s11;
    bool mouseOnce;
    bool releasePending;
    bool releaseInStep;
    /// <summary>
    /// Becomes true only through the purple path in Start; a purple pill dropped in play leaves it
    /// false.
    /// </summary>
    bool TransgenicBool = false;
    public GameObject diamond;
    public GameObject yellowCoinsObject;
    void Start () {
        gm = FindObjectOfType (typeof(GameManager)) as GameManager;
        // Read from this object itself, while the GameManager is found anywhere in the scene.
        s11 = GetComponent<Shark11>();
        // Blue, purple and yellow begin their timed coroutines; red just sets the flags, tag and
        // tint.
        if (gm.shark10bluecolor) {
            StartCoroutine(bluepilllevel(PlayerPrefs.GetInt("PillEffect")));
            gm.shark10bluecolor = false;
            gameObject.tag = "colorblue";
        }
        if (gm.shark10redcolor) {
            s11.wait = true;
            s11.redpillBool = true;
            gm.shark10redcolor = false;
            gameObject.tag = "colorred";
            gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(0.93f, 0.11f, 0.14f);
            GetComponent<Shark11>().colorPillBool = true;
        }
        if (gm.shark10purplecolor) {
            StartCoroutine(purplepilllevel(PlayerPrefs.GetInt("PillEffect")));
            gm.shark10purplecolor = false;
            gameObject.tag = "colorpurple";
            TransgenicBool = true;
        }
        if (gm.shark10yellowcolor) {
            StartCoroutine(yellowpilllevel(PlayerPrefs.GetInt("PillEffect")));
            gm.shark10yellowcolor = false;
            gameObject.tag = "coloryellow";
        }
    }
    void Update () {
        if (Input.GetMouseButtonUp (0)) {
            releasePending = true;
        }
    }

    void FixedUpdate () {
        // Trigger callbacks follow FixedUpdate within a step, so this copy gives each release
        // exactly one step in which OnTriggerStay can act.
        releaseInStep = releasePending;
        releasePending = false;
    }

    void OnTriggerStay (Collider other) {
        if (releaseInStep) {
            if (other.gameObject.tag == "bluepill") {
                StartCoroutine(bluepilllevel(PlayerPrefs.GetInt("PillEffect")));
                Destroy(other.gameObject);
                gameObject.tag = "colorblue";
            }
            if (other.gameObject.tag == "purplepill") {
                StartCoroutine(purplepilllevel(PlayerPrefs.GetInt("PillEffect")));
                // The parent is destroyed PillEffect plus 0.1 seconds later; PillEffect 4 gives
                // 4.1 s, just after the coroutine's own destruction.
                float temptime = PlayerPrefs.GetInt("PillEffect") + 0.1f;
                Destroy (transform.parent.gameObject,temptime);
                Destroy(other.gameObject);
                gameObject.tag = "colorpurple";
            }
            if (other.gameObject.tag == "redpill") {
                // No timer for red: these flags and the red tag stay set as far as this class is
                // concerned.
                s11.wait = true;
                s11.redpillBool = true;
                Destroy(other.gameObject);
                gameObject.tag = "colorred";
                GetComponent<Shark11>().colorPillBool = true;
                gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(0.93f, 0.11f, 0.14f);
            }
            if (other.gameObject.tag == "yellowpill") {
                Destroy(other.gameObject);
                StartCoroutine(yellowpilllevel(PlayerPrefs.GetInt("PillEffect")));
                gameObject.tag = "coloryellow";
            }
        }
    }
    IEnumerator purplepilllevel(float waitTime) {
        GetComponent<Shark11>().colorPillBool = true;
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 0.36f, 0.74f);
        yield return new WaitForSeconds(waitTime);
        // After the wait, commonInstantiate receives 11, one shark11 is counted as a shark12, and
        // the parent is destroyed.
        gm.commonInstantiate(11);

        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 1f, 1f);
        PlayerPrefs.SetInt ("shark11",PlayerPrefs.GetInt ("shark11") - 1);
        PlayerPrefs.SetInt ("shark12",PlayerPrefs.GetInt ("shark12") + 1);
        Destroy(transform.parent.gameObject);
        gm.alienAcquirShark =true;
        PlayerPrefs.SetInt ("onlyonepill",0);
        GetComponent<Shark11>().colorPillBool = false;
        GetComponent<Shark11>().specialFoodBool = false;
        gm.specialFoodSpecialBool = true;
        // The popup is guarded by achive9 being 0 and then sets it to 1, so it appears only once,
        // while achivement9 is set again each time.
        if (TransgenicBool) {
            PlayerPrefs.SetInt ("achivement9", 1);
            if (PlayerPrefs.GetInt ("achive9") == 0) {
                gm.achivementLabel.text = "Transgenic Mutation";
                gm.AchivementPopupOkay.SetActive (true);
                PlayerPrefs.SetInt ("achive9", 1);
            }
        }
    }
    IEnumerator yellowpilllevel(float waitTime) {
        GetComponent<Shark11>().colorPillBool = true;
        // speciesBenifit10 times five goes into gameCoins before the wait; for example, 12 adds
        // 60.
        double tempBenifit= double.Parse(PlayerPrefs.GetString("speciesBenifit10"))*5;
        double temptime= tempBenifit + double.Parse(PlayerPrefs.GetString("gameCoins"));
        PlayerPrefs.SetString("gameCoins", temptime.ToString());
        gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 0.95f, 0f);
        GameObject myObject = Instantiate(yellowCoinsObject, transform.position, Quaternion.identity);
        myObject.transform.parent = gameObject.transform;
        myObject.transform.localScale = new Vector3(1f, 1f, 1f);
        myObject.transform.localPosition = new Vector3(0f, 0f, 0f);
        yield return new WaitForSeconds(waitTime);
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 1f, 1f);
        PlayerPrefs.SetInt("onlyonepill", 0);
        GetComponent<Shark11>().colorPillBool = false;
        GetComponent<Shark11>().specialFoodBool = false;
        // Puts the plain tag "11" back once the wait ends.
        gameObject.tag = "11";
        gm.specialFoodSpecialBool = true;
    }
    /// <summary>
    /// Public; the diamond is earned only after the wait, when gameDaimond is raised by one, the
    /// tag returns to "11" and a diamond appears under the main panel.
    /// </summary>
    public IEnumerator bluepilllevel(float waitTime) {
        GetComponent<Shark11>().colorPillBool = true;
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(0f,0.47f,0.95f);
        yield return new WaitForSeconds(waitTime);
        double tempDiamond = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 1;
        PlayerPrefs.SetString("gameDaimond", tempDiamond.ToString());
        gm.gameDiamondLabel.text = gm.Calculations(PlayerPrefs.GetString("gameDaimond"));
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 1f, 1f);
        PlayerPrefs.SetInt("onlyonepill", 0);
        GetComponent<Shark11>().colorPillBool = false;
        GetComponent<Shark11>().specialFoodBool = false;
        gameObject.tag = "11";
        gm.specialFoodSpecialBool = true;
        GameObject myObject = Instantiate (diamond, transform.position, Quaternion.identity);
        myObject.transform.parent = gm.mainPanel.transform;
        myObject.transform.localScale = new Vector3(1f, 1f, 1f);
        diamond.transform.localPosition = transform.localPosition;  

    }

    /// <summary>
    /// Every collider that leaves triggers gm.commonSharpsResetValues, pill or not.
    /// </summary>
    void OnTriggerExit(Collider other) {
        gm.commonSharpsResetValues();
    }
}
