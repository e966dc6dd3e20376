/*
 * Keeps a one-second tick that, once per five-tick cycle, shows two poop and coin pairs below the
 * shark and credits the gameCoins balance, stored as text in PlayerPrefs, with 100000 times a
 * multiplier each time. The tick comes from InvokeRepeating; it cancels itself and clears
 * tickScheduled while another listed screen is active, and Update restarts it when bg3Screen is
 * active. sharkClick credits a flat 100000 per tap unless timer is 3. Every drop squashes the
 * shark, and poopeffecrShark restores it after 0.2 seconds.
 */
using System.Collections;
using UnityEngine;

public class SharkPoop17 : MonoBehaviour
{
    /// <summary>
    /// Set in Start; pooptime, sharkClick and Update use it for screens, the label and
    /// Calculations.
    /// </summary>
    GameManager gm;
    /// <summary>
    /// poop1 and poop2 read index 0 and 1, so both arrays need two entries.
    /// </summary>
    public GameObject[] poop;

    public GameObject[] coins;
    /// <summary>
    /// Tick counter: drops at 2 and 4, with a reset to 0 at 5.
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
        // Ticks from the start; Update restarts it only after a screen switch has cleared tickScheduled.
        InvokeRepeating("pooptime", 1, 1);
        tickScheduled = true;
    }
    private void pooptime()
    {
        // Raised first, so the tick right after scheduling sees 1 and drops nothing.
        timer++;
        float doublepoops;
        // specialfood takes effect only with doublepoop: both give 4, doublepoop alone 2, and
        // otherwise 1.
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
        // Equivalent to timer == 2.
        if (timer >= 2 && timer < 3)
        {
            poop1();
            // When bg3 is hidden the restore coroutine is skipped, so the squash lasts until the
            // screen-switch block resets it.
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            if (gm.bg3Screen.activeSelf)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffecrShark");

            }
            // Adds 100000 * multiplier to the parsed balance, e.g. 400000 with both flags, then
            // writes the total back as a string and refreshes the label.
            newBalance = (100000f * doublepoops) + double.Parse(PlayerPrefs.GetString("gameCoins"));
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
            // Pays the same as the first drop.
            newBalance = (100000f * doublepoops) + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
        else if (timer >= 5)
        {
            // The fifth tick only wraps the counter.
            timer = 0;
        }
        // Placed after the payout, so a tick landing on another screen still pays once.
        if (gm.bg1Screen.activeSelf || gm.bg2Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf
            || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
        {
            // Clearing tickScheduled lets Update start a new repeat when bg3 becomes active again.
            tickScheduled = false;
            CancelInvoke("pooptime");
            timer = 0;
            shark.transform.localScale = new Vector3(1, 1, 1);
            
        }

}
    /// <summary>
    /// An x scale of exactly 1 puts the poop 2 left and 90 below, unflipped; any other value flips
    /// the sprite and uses +2. Example: a parent at (10, 100) facing right gives the poop (8, 10)
    /// and the coin (0, 93).
    /// </summary>
    public void poop1()
    {
        poop[0].SetActive(true);
        coins[0].SetActive(true);
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -2, sharkparent.transform.localPosition.y + -90, 0);
        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 2, sharkparent.transform.localPosition.y + -90, 0);
        }
        coins[0].transform.localScale = new Vector3(1, 1, 1);
        coins[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0);

    }
    /// <summary>
    /// Same as poop1 for poop[1] and coins[1].
    /// </summary>
    public void poop2()
    {
        poop[1].SetActive(true);
        coins[1].SetActive(true);
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[1].transform.localScale = new Vector3(1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -2, sharkparent.transform.localPosition.y + -90, 0);
        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 2, sharkparent.transform.localPosition.y + -90, 0);
        }
        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0);

    }
    /// <summary>
    /// Bumps FastFingers, then pays a flat 100000 with no multiplier when timer is 0 to 2 or 4; a
    /// tap at 3 pays nothing.
    /// </summary>
    public void sharkClick()
    {
        PlayerPrefs.SetInt("FastFingers", PlayerPrefs.GetInt("FastFingers") + 1);
        if (timer >=0 && timer < 3)
        {
            poop1();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            // Started even off bg3, unlike in pooptime.
            StartCoroutine(poopeffecrShark(0.2f));
            newBalance = (100000) + double.Parse(PlayerPrefs.GetString("gameCoins"));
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
    /// Resets to full size after waitTime seconds of scaled time.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        shark.transform.localScale = new Vector3(1, 1, 1);
    }
    private void Update()
    {
        
        // Polled each frame; the new repeat's first tick comes one second later, with timer
        // already 0.
        if (gm.bg3Screen.activeSelf&&!tickScheduled)
        {
            InvokeRepeating("pooptime", 1, 1);
            tickScheduled = true;
        }
    }
}
