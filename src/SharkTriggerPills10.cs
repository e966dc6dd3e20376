/*
 * Gives a Shark10 object drop-on-pill handling with no alien ship branch, and lets a new instance
 * start with a pill effect already applied when the GameManager's shark9 colour flags are set.
 * Start applies whichever of those four flags are true and clears each one, so an instance
 * starting later does not apply it again. Releases are latched from Update into FixedUpdate and
 * acted on in OnTriggerStay. Each coroutine tints the sprite, waits PillEffect seconds and resets
 * the shared flags, paying its reward before or after the wait. A purple effect applied from Start
 * also grants the Transgenic Mutation achievement once the upgrade completes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SharkTriggerPills10 : MonoBehaviour {
    GameManager gm;
    Shark10 s10;
    bool mouseOnce;
    bool releasePending;
    bool releaseInStep;
    /// <summary>
    /// Set only by the purple path in Start, so a purple pill dropped directly on this shark does
    /// not grant the achievement.
    /// </summary>
    bool TransgenicBool = false;
    public GameObject diamond;
    public GameObject yellowCoinsObject;
    void Start () {
        gm = FindObjectOfType (typeof(GameManager)) as GameManager;
        // Taken from this same object, unlike the scene-wide lookup of the GameManager.
        s10 = GetComponent<Shark10>();
        // Blue, purple and yellow start their coroutines here; red only sets the flags and the
        // tint, the same as a direct drop.
        if (gm.shark9bluecolor) {
            StartCoroutine(bluepilllevel(PlayerPrefs.GetInt("PillEffect")));
            gm.shark9bluecolor = false;
            gameObject.tag = "colorblue";
        }
        if (gm.shark9redcolor) {
            s10.wait = true;
            s10.redpillBool = true;
            gm.shark9redcolor = false;
            gameObject.tag = "colorred";
            gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(0.93f, 0.11f, 0.14f);
            GetComponent<Shark10>().colorPillBool = true;
        }
        if (gm.shark9purplecolor) {
            StartCoroutine(purplepilllevel(PlayerPrefs.GetInt("PillEffect")));
            gm.shark9purplecolor = false;
           gameObject.tag = "colorpurple";
            TransgenicBool = true;
        }
        if (gm.shark9yellowcolor) {
            StartCoroutine(yellowpilllevel(PlayerPrefs.GetInt("PillEffect")));
            gm.shark9yellowcolor = false;
            gameObject.tag = "coloryellow";
        }
    }
    void Update () {
        if (Input.GetMouseButtonUp (0)) {
            releasePending = true;
        }
    }

    void FixedUpdate () {
        // Copied once per physics step so OnTriggerStay, which runs after FixedUpdate, acts on a
        // release only in the first step after it.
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
                // This destruction is scheduled 0.1 s after the coroutine's wait; for example,
                // PillEffect 3 gives 3.1 s.
                float temptime = PlayerPrefs.GetInt("PillEffect") + 0.1f;
                Destroy (transform.parent.gameObject,temptime);
                Destroy(other.gameObject);
                gameObject.tag = "colorpurple";
            }
            if (other.gameObject.tag == "redpill") {
                // Red is not timed here, and this class never clears these flags or the red tag.
                s10.wait = true;
                s10.redpillBool = true;
                Destroy(other.gameObject);
                gameObject.tag = "colorred";
                GetComponent<Shark10>().colorPillBool = true;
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
        GetComponent<Shark10>().colorPillBool = true;
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 0.36f, 0.74f);
        yield return new WaitForSeconds(waitTime);
        // After the wait, commonInstantiate is called with 10, one shark10 is counted as a
        // shark11, and this object's parent is destroyed.
        gm.commonInstantiate(10);

        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 1f, 1f);
        PlayerPrefs.SetInt ("shark10",PlayerPrefs.GetInt ("shark10") - 1);
        PlayerPrefs.SetInt ("shark11",PlayerPrefs.GetInt ("shark11") + 1);
        Destroy(transform.parent.gameObject);
        gm.alienAcquirShark =true;
        PlayerPrefs.SetInt ("onlyonepill",0);
        GetComponent<Shark10>().colorPillBool = false;
        GetComponent<Shark10>().specialFoodBool = false;
        gm.specialFoodSpecialBool = true;
        // achivement9 is set on every upgrade started from Start, but the popup shows only while
        // achive9 is 0, and achive9 is then set to 1, so the popup appears once while that key is
        // kept.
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
        GetComponent<Shark10>().colorPillBool = true;
        // speciesBenifit9 times five is added to gameCoins before the wait; for example, 30 adds
        // 150.
        double tempBenifit= double.Parse(PlayerPrefs.GetString("speciesBenifit9"))*5;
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
        GetComponent<Shark10>().colorPillBool = false;
        GetComponent<Shark10>().specialFoodBool = false;
        // Restores the plain tag "10" after the wait.
        gameObject.tag = "10";
        gm.specialFoodSpecialBool = true;
    }
    /// <summary>
    /// Public, unlike the other coroutines; after the wait it adds one to gameDaimond, restores the
    /// tag "10" and spawns a diamond under the main panel at this shark's world position.
    /// </summary>
    public IEnumerator bluepilllevel(float waitTime) {
        GetComponent<Shark10>().colorPillBool = true;
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(0f,0.47f,0.95f);
        yield return new WaitForSeconds(waitTime);
        double tempDiamond = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 1;
        PlayerPrefs.SetString("gameDaimond", tempDiamond.ToString());
        gm.gameDiamondLabel.text = gm.Calculations(PlayerPrefs.GetString("gameDaimond"));
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 1f, 1f);
        PlayerPrefs.SetInt("onlyonepill", 0);
        GetComponent<Shark10>().colorPillBool = false;
        GetComponent<Shark10>().specialFoodBool = false;
        gameObject.tag = "10";
        gm.specialFoodSpecialBool = true;
        GameObject myObject = Instantiate (diamond, transform.position, Quaternion.identity);
        myObject.transform.parent = gm.mainPanel.transform;
        myObject.transform.localScale = new Vector3(1f, 1f, 1f);
        diamond.transform.localPosition = transform.localPosition;  
    }

    /// <summary>
    /// Any collider leaving calls gm.commonSharpsResetValues, whether or not a pill was used.
    /// </summary>
    void OnTriggerExit(Collider other) {
        gm.commonSharpsResetValues();
    }
}
