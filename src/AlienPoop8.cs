/*
 * Runs a second pet on the second alien habitat screen (bgAlien2Screen), at higher rates: 10
 * rubies for the count-10 drop and 100 for the count-20 drop, by tick or click. Rubies are stored
 * as a number string under "gameRubies" in PlayerPrefs, then parsed, increased, saved and shown
 * via gm.Calculations. Start schedules the tick but leaves tickScheduled false. Update's first
 * pass on this screen therefore cancels and reschedules it. pooptime stops the tick when another
 * screen opens.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class AlienPoop8 : MonoBehaviour {
    private GameManager gm;
    public GameObject[] poop;
    public GameObject[] coins;
    int timer;
    public GameObject shark;
    public GameObject sharkparent;
    double newBalance;
    /// <summary>
    /// False after Start; Update sets it when it (re)schedules the tick, and pooptime clears it on
    /// leaving.
    /// </summary>
    bool tickScheduled;

    // Use this for initialization
    void Start () {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        InvokeRepeating("pooptime", 1f, 1f);
    }
    void pooptime()
    {
        timer++;
        // timer == 10: first drop, 10 rubies.
        if (timer >= 10 && timer < 11)
        {
            poop1();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            if (gm.bgAlien2Screen.activeSelf == true)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffecrShark");
            }
            // A non-numeric saved string makes double.Parse throw before the save. Example: "41"
            // is saved as "51".
            newBalance = 10 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));
        }
        else if (timer >= 20 && timer < 21)
        {
            // timer == 20: second drop, the larger 100-ruby payout.
            poop2();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            if (gm.bgAlien2Screen.activeSelf == true)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffecrShark");
            }
            // Example: "41" becomes 141 and is saved as "141".
            newBalance = 100 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));
        }
        else if (timer >= 21)
        {
            // Wraps at 21, so the count restarts from 1 on the next tick.
            timer = 0;
        }

        // Runs after any payout in this tick; the pet's own bgAlien2Screen is not in the list.
        if (gm.bg2Screen.activeSelf == true || gm.bg3Screen.activeSelf == true ||
            gm.bg4Screen.activeSelf == true || gm.titansScreen.activeSelf == true ||
            gm.bg1Screen.activeSelf == true || gm.bgAlien1Screen.activeSelf == true)
        {
            tickScheduled = false;
            CancelInvoke("pooptime");
            timer = 0;
            shark.transform.localScale = new Vector3(1, 1, 1);
        }
    }
    void poop1()
    {
        poop[0].SetActive(true);
        coins[0].SetActive(true);

        // Example: parent (100, 50) with x scale exactly 1 places the poop at (138, 1); otherwise
        // it is mirrored to (62, 1).
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(
                sharkparent.transform.localPosition.x + 38,
                sharkparent.transform.localPosition.y + -49, 0);
        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(
                sharkparent.transform.localPosition.x + -38,
                sharkparent.transform.localPosition.y + -49, 0);
        }

        // Coin placement ignores facing: always (-10, -7) from the parent.
        coins[0].transform.localScale = new Vector3(1, 1, 1);
        coins[0].transform.localPosition = new Vector3(
            sharkparent.transform.localPosition.x + -10,
            sharkparent.transform.localPosition.y + -7, 0);
    }

    void poop2()
    {
        poop[1].SetActive(true);
        coins[1].SetActive(true);

        if (sharkparent.transform.localScale.x == 1)
        {
            poop[1].transform.localScale = new Vector3(1, 1, 1);
            poop[1].transform.localPosition = new Vector3(
                sharkparent.transform.localPosition.x + 38,
                sharkparent.transform.localPosition.y + -49, 0);
        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(
                sharkparent.transform.localPosition.x + -38,
                sharkparent.transform.localPosition.y + -49, 0);
        }

        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(
            sharkparent.transform.localPosition.x + -10,
            sharkparent.transform.localPosition.y + -7, 0);
    }

    /// <summary>
    /// Counts 0–9 pay 10 rubies with slot 0, and 11–20 pay 100 with slot 1. A click at count 10
    /// pays nothing and timer is untouched.
    /// </summary>
    public void sharkAlienClick()
    {
        if (timer >= 0 && timer < 10)
        {
            poop1();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            StartCoroutine(poopeffecrShark(0.2f));
            newBalance = 10 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));
        }
        else if (timer >= 11 && timer < 21)
        {
            poop2();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            StartCoroutine(poopeffecrShark(0.2f));
            newBalance = 100 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));
        }
    }


    /// <summary>
    /// Lifts the shark back to full height once waitTime has passed.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        shark.transform.localScale = new Vector3(1, 1, 1);
    }

    // Update is called once per frame
    void Update () {

        // Restarts the tick once per return to the second alien habitat; tickScheduled blocks a second
        // repeating timer.
        if (gm.bgAlien2Screen.activeSelf == true && !tickScheduled)
        {
            // Drops any earlier schedule, such as Start's, before adding one, so only one
            // repeating pooptime exists.
            CancelInvoke("pooptime");
            InvokeRepeating("pooptime", 1f, 1f);
            tickScheduled = true;
        }
        
    }
}
