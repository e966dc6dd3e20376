/*
 * Runs one pet on the first alien habitat screen. A one-second tick counts up, drops the first
 * poop-and-coin pair at count 10 and the second at 20, and credits rubies each time. A click pays
 * out the same way, depending on the current count. Rubies are kept as a number string under the
 * "gameRubies" PlayerPrefs key; each payout reads that string, adds to it, writes it back and
 * shows it through gm.Calculations. pooptime cancels the tick when another screen is open, and
 * Update restarts it on return.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class AlienPoop5 : MonoBehaviour {
    /// <summary>
    /// Found once in Start; every tick, click and frame dereferences it, so a GameManager must
    /// exist in the scene.
    /// </summary>
    private GameManager gm;
    public GameObject[] poop;
    public GameObject[] coins;
    /// <summary>
    /// Seconds counted by pooptime; because it resets at 21 inside the same call, code outside
    /// pooptime only ever sees 0 to 20.
    /// </summary>
    int timer;
    public GameObject shark;
    public GameObject sharkparent;
    double newBalance;
    /// <summary>
    /// True while a repeating pooptime is scheduled; Start sets it because Start schedules the
    /// first one.
    /// </summary>
    bool tickScheduled;

    // Use this for initialization
    void Start () {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        // First tick after one second, then one per second until CancelInvoke.
        InvokeRepeating("pooptime", 1f, 1f);
        tickScheduled = true;
    }
    void pooptime()
    {
        timer++;
        // With an integer timer this is timer == 10: the first drop, worth 1 ruby.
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
            // double.Parse throws if the saved string is not a number, so the key must already
            // hold one. Example: "41" becomes 42 and is saved back as "42".
            newBalance = 1 + double.Parse(PlayerPrefs.GetString("gameRubies"));
            PlayerPrefs.SetString("gameRubies", newBalance.ToString());
            gm.gameRubiesLabel.text = gm.Calculations(PlayerPrefs.GetString("gameRubies"));
        }
        else if (timer >= 20 && timer < 21)
        {
            // timer == 20: the second drop, worth 10 rubies.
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
            // Only 21 reaches here, so a cycle is 21 ticks and the next tick counts from 1 again.
            timer = 0;
        }

        // Any other screen being active cancels the repeating tick, zeroes the timer and restores
        // full height, and clearing tickScheduled lets Update restart ticking later.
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

        // An x scale of exactly 1 counts as unflipped; any other value mirrors the sprite and its
        // x offset. Example: parent at (100, 50) with x scale 1 puts the poop at (39, 15);
        // flipped, it goes to (161, 15).
        if(sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(
                sharkparent.transform.localPosition.x + -61,
                sharkparent.transform.localPosition.y + -35, 0);
        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(
                sharkparent.transform.localPosition.x + 61,
                sharkparent.transform.localPosition.y + -35, 0);
        }

        // The coin offset is never mirrored: it sits at (-10, -7) from the parent whichever way
        // the parent faces.
        coins[0].transform.localScale = new Vector3(1, 1, 1);
        coins[0].transform.localPosition = new Vector3(
            sharkparent.transform.localPosition.x + -10,
            sharkparent.transform.localPosition.y + -7, 0);
    }

    /// <summary>
    /// Same placement as poop1 but for slot 1, so both arrays need at least two entries.
    /// </summary>
    void poop2()
    {
        poop[1].SetActive(true);
        coins[1].SetActive(true);

        if (sharkparent.transform.localScale.x == 1)
        {
            poop[1].transform.localScale = new Vector3(1, 1, 1);
            poop[1].transform.localPosition = new Vector3(
                sharkparent.transform.localPosition.x + -61,
                sharkparent.transform.localPosition.y + -35, 0);
        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(
                sharkparent.transform.localPosition.x + 61,
                sharkparent.transform.localPosition.y + -35, 0);
        }

        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(
            sharkparent.transform.localPosition.x + -10,
            sharkparent.transform.localPosition.y + -7, 0);
    }

    /// <summary>
    /// A timer of 0 to 9 drops the first pair for 1 ruby, and 11 to 20 drops the second pair for
    /// 10. At exactly 10 nothing happens. Clicking leaves timer unchanged, so repeated clicks in
    /// one window each pay again.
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
    /// Undoes the 0.8 vertical squash after waitTime seconds. A tick drop made while this screen is
    /// hidden starts no coroutine; that squash lasts until another screen trips pooptime's reset
    /// branch or a later visible drop.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        shark.transform.localScale = new Vector3(1, 1, 1);
    }

    // Update is called once per frame
    void Update () {

        // tickScheduled makes InvokeRepeating run once per return to this screen; without it every frame
        // would add another repeating timer.
        if (gm.bgAlien1Screen.activeSelf == true && !tickScheduled)
        {
            InvokeRepeating("pooptime", 1f, 1f);
            tickScheduled = true;
        }
        
    }
}
