/*
 * Runs a second pet on the same first alien habitat screen (bgAlien1Screen) as AlienPoop5. It
 * drops poop further below its parent and pays 1 ruby at count 10 and 10 at count 20, by tick or
 * click. Rubies are a number string under "gameRubies" in PlayerPrefs; each payout parses it,
 * adds, saves and refreshes the label via gm.Calculations. Start schedules the tick but leaves
 * tickScheduled false. The first frame the habitat shows, Update therefore cancels and reschedules
 * it, leaving one repeating timer.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class AlienPoop6 : MonoBehaviour {
    private GameManager gm;
    public GameObject[] poop;
    public GameObject[] coins;
    int timer;
    public GameObject shark;
    public GameObject sharkparent;
    double newBalance;
    /// <summary>
    /// Begins false because Start does not set it; only Update and pooptime's screen-change branch
    /// write it.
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
        // Integer timer, so this means timer == 10: first drop, 1 ruby.
        if (timer >= 10 && timer < 11)
        {
            poop1();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            if (gm.bgAlien1Screen.activeSelf == true)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffecrShark");
            }
            // Parse, add and save in that order; a non-numeric saved value makes double.Parse
            // throw before anything is written. Example: "7" is saved as "8".
            newBalance = 1 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));
        }
        else if (timer >= 20 && timer < 21)
        {
            // timer == 20: second drop, 10 rubies.
            poop2();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            if (gm.bgAlien1Screen.activeSelf == true)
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
            // Reset at 21, so the count after this tick starts from 1 and a full cycle is 21
            // seconds.
            timer = 0;
        }

        // This check runs after any payout, so a drop on the same tick is still credited before
        // the tick stops. bgAlien1Screen is absent because it is this pet's own screen.
        if (gm.bg2Screen.activeSelf == true || gm.bg3Screen.activeSelf == true ||
            gm.bg4Screen.activeSelf == true || gm.titansScreen.activeSelf == true ||
            gm.bg1Screen.activeSelf == true || gm.bgAlien2Screen.activeSelf == true)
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

        // Exact compare against 1: anything else mirrors. Example: parent at (100, 50) unflipped
        // places the poop at (47, -54); flipped, at (153, -54).
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(
                sharkparent.transform.localPosition.x + -53,
                sharkparent.transform.localPosition.y + -104, 0);
        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(
                sharkparent.transform.localPosition.x + 53,
                sharkparent.transform.localPosition.y + -104, 0);
        }

        // Coin offset (-10, -7) ignores facing, unlike the poop's.
        coins[0].transform.localScale = new Vector3(1, 1, 1);
        coins[0].transform.localPosition = new Vector3(
            sharkparent.transform.localPosition.x + -10,
            sharkparent.transform.localPosition.y + -7, 0);
    }

    /// <summary>
    /// Slot-1 twin of poop1; poop and coins each need two elements.
    /// </summary>
    void poop2()
    {
        poop[1].SetActive(true);
        coins[1].SetActive(true);

        if (sharkparent.transform.localScale.x == 1)
        {
            poop[1].transform.localScale = new Vector3(1, 1, 1);
            poop[1].transform.localPosition = new Vector3(
                sharkparent.transform.localPosition.x + -53,
                sharkparent.transform.localPosition.y + -104, 0);
        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(
                sharkparent.transform.localPosition.x + 53,
                sharkparent.transform.localPosition.y + -104, 0);
        }

        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(
            sharkparent.transform.localPosition.x + -10,
            sharkparent.transform.localPosition.y + -7, 0);
    }

    /// <summary>
    /// Counts 0–9 pay 1 ruby with the first pair, and 11–20 pay 10 rubies with the second. A click
    /// at 10 does nothing, and clicks never advance or reset timer.
    /// </summary>
    public void sharkAlienClick()
    {
        if (timer >= 0 && timer < 10)
        {
            poop1();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            StartCoroutine(poopeffecrShark(0.2f));
            newBalance = 1 + double.Parse(PlayerPrefs.GetString("gameRubies"));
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
    /// Restores full height after the short squash; the squash is only undone here or by pooptime's
    /// screen-change branch.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        shark.transform.localScale = new Vector3(1, 1, 1);
    }

    // Update is called once per frame
    void Update () {

        // Restarts the one-second tick when this habitat shows; tickScheduled stays true until pooptime
        // sees another screen.
        if (gm.bgAlien1Screen.activeSelf == true && !tickScheduled)
        {
            // Clears whatever is still scheduled, including Start's timer, so the new
            // InvokeRepeating does not make pooptime run twice a second.
            CancelInvoke("pooptime");
            InvokeRepeating("pooptime", 1f, 1f);
            tickScheduled = true;
        }
        
    }
}
