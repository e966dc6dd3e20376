/*
 * Runs a pet on the second alien habitat screen (bgAlien2Screen). Every 10 seconds of ticking it
 * drops a poop-and-coin pair, alternating slots 0 and 1, and pays 10 rubies for either drop. A
 * click pays 10 in either window. Balances round-trip through the "gameRubies" PlayerPrefs string
 * and the label via gm.Calculations. Start schedules the tick and marks it scheduled. pooptime
 * cancels the tick when another screen is open, and Update restarts it once on return.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class AlienPoop7 : MonoBehaviour {
    private GameManager gm;
    public GameObject[] poop;
    public GameObject[] coins;
    int timer;
    public GameObject shark;
    public GameObject sharkparent;
    double newBalance;
    /// <summary>
    /// Set true in Start alongside the first InvokeRepeating, so Update adds no second timer while
    /// this screen is already showing.
    /// </summary>
    bool tickScheduled;

    // Use this for initialization
    void Start () {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        InvokeRepeating("pooptime", 1f, 1f);
        tickScheduled = true;
    }
    void pooptime()
    {
        timer++;
        // timer == 10: first drop; this habitat pays 10 rubies here, not 1.
        if (timer >= 10 && timer < 11)
        {
            poop1();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            // Only squash-and-recover while visible; otherwise the 0.8 height waits for the
            // screen-change branch to reset it.
            if (gm.bgAlien2Screen.activeSelf == true)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffecrShark");
            }
            // double.Parse needs a numeric saved string. Example: "41" becomes 51 and is saved as
            // "51".
            newBalance = 10 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));
        }
        else if (timer >= 20 && timer < 21)
        {
            // timer == 20: second drop, also 10 rubies.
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
            newBalance = 10 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));
        }
        else if (timer >= 21)
        {
            // timer 21 wraps to 0, giving a 21-tick cycle.
            timer = 0;
        }

        // The list names bgAlien1Screen but not bgAlien2Screen, the pet's own screen. Any hit
        // stops the tick, zeroes the count and unsquashes the shark.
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

        // Unflipped, the poop lands to the right of the parent. Example: parent (100, 50) gives
        // (168, 37), and any x scale other than 1 gives (32, 37) with the sprite mirrored.
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(
                sharkparent.transform.localPosition.x + 68,
                sharkparent.transform.localPosition.y + -13, 0);
        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(
                sharkparent.transform.localPosition.x + -68,
                sharkparent.transform.localPosition.y + -13, 0);
        }

        // The coin always takes the unmirrored (-10, -7) offset.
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
                sharkparent.transform.localPosition.x + 68,
                sharkparent.transform.localPosition.y + -13, 0);
        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(
                sharkparent.transform.localPosition.x + -68,
                sharkparent.transform.localPosition.y + -13, 0);
        }

        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(
            sharkparent.transform.localPosition.x + -10,
            sharkparent.transform.localPosition.y + -7, 0);
    }

    /// <summary>
    /// Both windows, 0–9 and 11–20, pay 10 rubies, differing only in which slot is shown. Timer 10
    /// pays nothing.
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
            newBalance = 10 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));
        }
    }


    /// <summary>
    /// Returns the shark to full height 0.2 seconds after a visible drop or click.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        shark.transform.localScale = new Vector3(1, 1, 1);
    }

    // Update is called once per frame
    void Update () {

        // tickScheduled guards against stacking repeating timers across frames; it resets only when
        // pooptime sees another screen.
        if (gm.bgAlien2Screen.activeSelf == true && !tickScheduled)
        {
            InvokeRepeating("pooptime", 1f, 1f);
            tickScheduled = true;
        }
        
    }
}
