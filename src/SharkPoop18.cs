/*
 * Schedules a one-second tick that, in each five-tick cycle, places two poop and coin pairs below
 * the shark and adds 100000 times a multiplier to the gameCoins balance stored as a string in
 * PlayerPrefs. When another listed screen is active, pooptime cancels its own repeat and clears
 * tickScheduled; Update then reschedules it once bg3Screen is active. sharkClick credits a flat
 * 100000 per tap except at timer 3. Each drop squashes the shark, and poopeffecrShark restores it
 * 0.2 seconds later.
 */
using System.Collections;
using UnityEngine;

public class SharkPoop18 : MonoBehaviour
{
    /// <summary>
    /// Found in Start; pooptime, sharkClick and Update reach screens, the label and Calculations
    /// through it.
    /// </summary>
    GameManager gm;
    /// <summary>
    /// Index 0 and 1 are used by poop1 and poop2, so each array needs two entries.
    /// </summary>
    public GameObject[] poop;

    public GameObject[] coins;
    /// <summary>
    /// Counts ticks: drops at 2 and 4, and a reset at 5.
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
        // Setting tickScheduled keeps Update from adding a second repeat until the screen-switch
        // block clears it.
        InvokeRepeating("pooptime", 1, 1);
        tickScheduled = true;
    }
    private void pooptime()
    {
        // Incremented first, so the first tick sees 1 and does nothing else.
        timer++;
        float doublepoops;
        // Both flags give 4, doublepoop alone 2, and any other combination 1.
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
        // Only timer == 2 passes.
        if (timer >= 2 && timer < 3)
        {
            poop1();
            // Without bg3 the restore coroutine is skipped and the squash stays until the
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
            // With doublepoop alone: 100000 * 2 = 200000 is added to the parsed balance and saved
            // back as a string.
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
            // The fifth tick is silent and restarts the cycle.
            timer = 0;
        }
        // Tested after the payout, so the tick that detects another screen has already paid.
        if (gm.bg1Screen.activeSelf || gm.bg2Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf
            || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
        {
            tickScheduled = false;
            CancelInvoke("pooptime");
            timer = 0;
            // Clears any squash left by this tick, since no restore was started off bg3.
            shark.transform.localScale = new Vector3(1, 1, 1);
            
        }

    }
    /// <summary>
    /// An x scale of exactly 1 places the poop 5 left and 147 below, unflipped; any other value
    /// flips the sprite and uses +5. Example: a parent at (0, 150) facing right gives the poop (-5,
    /// 3) and the coin (-10, 143).
    /// </summary>
    public void poop1()
    {
        poop[0].SetActive(true);
        coins[0].SetActive(true);
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -5, sharkparent.transform.localPosition.y + -147, 0);
        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 5, sharkparent.transform.localPosition.y + -147, 0);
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
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -5, sharkparent.transform.localPosition.y + -147, 0);
        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 5, sharkparent.transform.localPosition.y + -147, 0);
        }
        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0);

    }
    /// <summary>
    /// Counts the tap in FastFingers, then pays a flat 100000, ignoring the multiplier, when timer
    /// is 0 to 2 or 4; at timer 3 no branch matches.
    /// </summary>
    public void sharkClick()
    {
        PlayerPrefs.SetInt("FastFingers", PlayerPrefs.GetInt("FastFingers") + 1);
        if (timer >=0 && timer < 3)
        {
            poop1();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            // Runs regardless of the screen shown.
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
    /// Returns the shark to full size after waitTime seconds of scaled time.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        shark.transform.localScale = new Vector3(1, 1, 1);
    }
    private void Update()
    {
        
        // tickScheduled ensures only one repeating tick is added per visit to bg3.
        if (gm.bg3Screen.activeSelf&&!tickScheduled)
        {
            InvokeRepeating("pooptime", 1, 1);
            tickScheduled = true;
        }
    }
}
