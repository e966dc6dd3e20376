/*
 * Drives a one-second tick that drops two poop and coin pairs beside the shark in each five-tick
 * cycle, adding 100000 times a PlayerPrefs-based multiplier to the gameCoins balance on each drop.
 * pooptime runs through InvokeRepeating; if another listed screen is active it cancels itself and
 * clears tickScheduled, and Update schedules it again when bg3Screen is active. sharkClick pays a
 * flat 100000 for a tap at most timer values. Each drop squashes the shark, and poopeffecrShark
 * resets the scale after 0.2 seconds.
 */
using System.Collections;
using UnityEngine;

public class SharkPoop16 : MonoBehaviour
{
    /// <summary>
    /// Looked up in Start; pooptime, sharkClick and Update reach screens, the label and
    /// Calculations through it.
    /// </summary>
    GameManager gm;
    /// <summary>
    /// poop1 and poop2 use index 0 and 1, so two entries are required in each array.
    /// </summary>
    public GameObject[] poop;

    public GameObject[] coins;
    /// <summary>
    /// Counts ticks: a drop at 2 and at 4, and a wrap to 0 at 5.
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
        // Begins ticking at once; after that Update restarts the tick only once a screen switch
        // has cleared tickScheduled.
        InvokeRepeating("pooptime", 1, 1);
        tickScheduled = true;
    }
    private void pooptime()
    {
        // Incremented first, so the opening tick sees 1 and drops nothing.
        timer++;
        float doublepoops;
        // Both flags give 4, doublepoop alone gives 2, and anything else gives 1.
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
        // Matches only timer == 2.
        if (timer >= 2 && timer < 3)
        {
            poop1();
            // If bg3 is hidden no restore starts, so the squash lasts until the screen-switch
            // block or another restore.
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            if (gm.bg3Screen.activeSelf)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffecrShark");

            }
            // Both drops pay the same here: 100000 * multiplier, e.g. 200000 with doublepoop
            // alone, added to the parsed stored string and saved back.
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
            // Same amount as the first drop.
            newBalance = (100000f * doublepoops) + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
        else if (timer >= 5)
        {
            // Tick five pays nothing and restarts the cycle.
            timer = 0;
        }
        // Evaluated after any payout, so a paying tick on another screen still pays once.
        if (gm.bg1Screen.activeSelf || gm.bg2Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf
            || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
        {
            // tickScheduled=false lets Update restart the tick on return; the timer resets so the cycle
            // begins again.
            tickScheduled = false;
            CancelInvoke("pooptime");
            timer = 0;
            shark.transform.localScale = new Vector3(1, 1, 1);
            
        }

}
    /// <summary>
    /// An x scale of exactly 1 places the poop 78 right and 24 up, unflipped; any other value flips
    /// the sprite and the x offset. Example: a parent at (0, 0) gives the poop (78, 24) facing
    /// right, or (-78, 24) otherwise, and the coin (-10, -7).
    /// </summary>
    public void poop1()
    {
        poop[0].SetActive(true);
        coins[0].SetActive(true);
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 78, sharkparent.transform.localPosition.y + 24, 0);
        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -78, sharkparent.transform.localPosition.y + 24, 0);
        }
        coins[0].transform.localScale = new Vector3(1, 1, 1);
        coins[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0);

    }
    /// <summary>
    /// Same placement as poop1 for poop[1] and coins[1].
    /// </summary>
    public void poop2()
    {
        poop[1].SetActive(true);
        coins[1].SetActive(true);
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[1].transform.localScale = new Vector3(1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 78, sharkparent.transform.localPosition.y + 24, 0);
        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -78, sharkparent.transform.localPosition.y + 24, 0);
        }
        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0);

    }
    /// <summary>
    /// Counts the tap in FastFingers and, while timer is 0 to 2 or 4, pays a flat 100000 without
    /// the multiplier; at timer 3 nothing is paid.
    /// </summary>
    public void sharkClick()
    {
        PlayerPrefs.SetInt("FastFingers", PlayerPrefs.GetInt("FastFingers") + 1);
        if (timer >=0 && timer < 3)
        {
            poop1();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            // Started whether or not bg3 is shown.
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
    /// After waitTime seconds of scaled time, the shark returns to full size.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        shark.transform.localScale = new Vector3(1, 1, 1);
    }
    private void Update()
    {
        
        // The new repeat's first tick comes one second later, with timer reset to 0 by the cancel
        // block.
        if (gm.bg3Screen.activeSelf&&!tickScheduled)
        {
            InvokeRepeating("pooptime", 1, 1);
            tickScheduled = true;
        }
    }
}
