/*
 * Runs a one-second tick that, in each five-tick cycle, drops two poop and coin pairs below the
 * shark and adds coins to the gameCoins balance stored as a string in PlayerPrefs. pooptime is
 * scheduled by InvokeRepeating, stops itself and clears tickScheduled when another listed screen
 * is active, and Update reschedules it when bg3Screen appears. tickScheduled starts false here, so
 * the first Update frame on bg3 always swaps Start's repeat for a new one, cancelling before it
 * schedules. A tap through sharkClick can also pay out, and poopeffecrShark undoes the squash that
 * every drop applies.
 */
using System.Collections;
using UnityEngine;

public class SharkPoop15 : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start; pooptime, sharkClick and Update use it for screens, the label and
    /// Calculations.
    /// </summary>
    GameManager gm;
    /// <summary>
    /// poop and coins are indexed 0 and 1 by poop1 and poop2, so each needs two entries.
    /// </summary>
    public GameObject[] poop;

    public GameObject[] coins;
    /// <summary>
    /// Tick counter: 2 drops poop1, 4 drops poop2, and 5 wraps to 0 within the same tick.
    /// </summary>
    private int timer;
    public bool compressBool;
    public GameObject shark;
    public GameObject sharkparent;

    private double newBalance;

    private bool tickScheduled;
    // Start is called before the first frame update
    void Start()
    {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        // The tick starts at once; tickScheduled is still false, so the first Update on bg3 replaces this
        // repeat with a fresh one.
        InvokeRepeating("pooptime", 1, 1);
    }
    private void pooptime()
    {
        // The first tick after scheduling sees 1 and only counts.
        timer++;
        float doublepoops;
        // Multiplier: both flags give 4, doublepoop alone 2, and otherwise 1; specialfood without
        // doublepoop adds nothing.
        if (PlayerPrefs.GetInt("specialfood") == 1 && PlayerPrefs.GetInt("doublepoop") == 1)
        {
            doublepoops = 4;
        }
        else if (PlayerPrefs.GetInt("doublepoop") == 1)
        {
            doublepoops = 2;

        }
        else
        {
            doublepoops = 1;
        }
        // True only for timer == 2.
        if (timer >= 2 && timer < 3)
        {
            poop1();
            // The squash is undone by the coroutine only when bg3 is shown; otherwise it remains
            // until the reset in the screen-switch block.
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            if (gm.bg3Screen.activeSelf)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffecrShark");

            }
            // With no flags this adds 10000 * 1 to the parsed balance; the new total is stored
            // back as text and shown through gm.Calculations.
            newBalance = (10000f * doublepoops) + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
        else if (timer >= 4 && timer < 5)
        {
            poop2();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            if (gm.bg3Screen.activeSelf)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffecrShark");

            }
            // Ten times the first drop; doublepoop alone adds 200000.
            newBalance = (100000f * doublepoops) + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
        else if (timer >= 5)
        {
            // Tick five is silent and restarts the count.
            timer = 0;
        }
        // Runs after the payout, so the last tick before leaving bg3 still pays.
        if (gm.bg1Screen.activeSelf || gm.bg2Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf
            || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
        {
            // Resetting tickScheduled and the timer lets the cycle start fresh after Update sees bg3 again.
            tickScheduled = false;
            CancelInvoke("pooptime");
            timer = 0;
            shark.transform.localScale = new Vector3(1, 1, 1);
            
        }

}
    /// <summary>
    /// The x offset is 0 in both facings, so facing only flips the sprite's x scale; the poop sits
    /// 78 below the parent. Example: a parent at (40, 10) gives the poop (40, -68) and the coin
    /// (30, 3).
    /// </summary>
    public void poop1()
    {
        poop[0].SetActive(true);
        coins[0].SetActive(true);
        // Exact comparison: any x scale other than 1, such as -1 or 0.5, takes the flipped branch.
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 0, sharkparent.transform.localPosition.y + -78, 0);
        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 0, sharkparent.transform.localPosition.y + -78, 0);
        }
        coins[0].transform.localScale = new Vector3(1, 1, 1);
        coins[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0);

    }
    /// <summary>
    /// Mirrors poop1 using poop[1] and coins[1].
    /// </summary>
    public void poop2()
    {
        poop[1].SetActive(true);
        coins[1].SetActive(true);
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[1].transform.localScale = new Vector3(1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 0, sharkparent.transform.localPosition.y + -78, 0);
        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 0, sharkparent.transform.localPosition.y + -78, 0);
        }
        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0);

    }
    /// <summary>
    /// Increments FastFingers, then pays a flat amount that ignores the multiplier: 10000 when
    /// timer is 0 to 2, and 100000 when it is 4. A tap at timer 3 only bumps the counter.
    /// </summary>
    public void sharkClick()
    {
        PlayerPrefs.SetInt("FastFingers", PlayerPrefs.GetInt("FastFingers") + 1);
        if (timer >=0 && timer < 3)
        {
            poop1();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            // Always started here, so a tap restores the shape after 0.2 seconds even off bg3.
            StartCoroutine(poopeffecrShark(0.2f));
            newBalance = (10000) + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
        else if (timer >= 4 && timer < 5)
        {
            poop2();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            StartCoroutine(poopeffecrShark(0.2f));
            newBalance = (100000) + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));

        }
    }

    /// <summary>
    /// Restores full size after waitTime seconds of scaled time.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        shark.transform.localScale = new Vector3(1, 1, 1);
    }
    private void Update()
    {
        
        if (gm.bg3Screen.activeSelf&&!tickScheduled)
        {
            // Cancelling first keeps a single repeat, which matters the first time, since Start's
            // repeat is still running while tickScheduled is false.
            CancelInvoke("pooptime");
            InvokeRepeating("pooptime", 1, 1);
            tickScheduled = true;
        }
    }
}
