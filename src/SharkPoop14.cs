/*
 * Runs a repeating one-second tick that, once per five-tick cycle, drops two poop objects with
 * coin markers beside the shark and adds coins to the balance kept as a string in PlayerPrefs
 * under gameCoins. pooptime is driven by InvokeRepeating and cancels itself when another listed
 * screen is active, clearing tickScheduled so that Update can restart it once bg3Screen is shown.
 * sharkClick lets a tap pay out depending on where timer sits in the cycle. Both paths squash the
 * shark and poopeffecrShark restores its scale 0.2 seconds later.
 */
using System.Collections;
using UnityEngine;

public class SharkPoop14 : MonoBehaviour
{
    /// <summary>
    /// Found once in Start; pooptime, sharkClick and Update all read screens, the coin label and
    /// Calculations through it.
    /// </summary>
    GameManager gm;
    /// <summary>
    /// poop1 and poop2 use indexes 0 and 1, so both arrays need at least two entries, paired by
    /// index.
    /// </summary>
    public GameObject[] poop;

    public GameObject[] coins;
    /// <summary>
    /// Counts pooptime ticks: 2 drops the first poop, 4 the second, and 5 wraps to 0, so between
    /// ticks it holds 0 to 4.
    /// </summary>
    private int timer;
    public bool compressBool;
    /// <summary>
    /// Squashed on every drop, while sharkparent supplies the position and facing that poop1 and
    /// poop2 place objects from.
    /// </summary>
    public GameObject shark;
    public GameObject sharkparent;

    private double newBalance;

    private bool tickScheduled;
    // Start is called before the first frame update
    void Start()
    {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        // Starts the tick before bg3 is checked, so Update does not restart it until a screen
        // switch has cancelled it and cleared tickScheduled.
        InvokeRepeating("pooptime", 1, 1);
        tickScheduled = true;
    }
    private void pooptime()
    {
        // Incremented before the checks, so the first tick, one second after scheduling, sees 1
        // and drops nothing.
        timer++;
        float doublepoops;
        // specialfood counts only together with doublepoop: both give 4, doublepoop alone gives 2,
        // and specialfood alone or neither gives 1.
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
        if (timer >= 2 && timer < 3)
        {
            poop1();
            // When bg3 is hidden no restore coroutine starts, so the squash stays until the
            // screen-switch block below or a later restore resets it.
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            if (gm.bg3Screen.activeSelf)
            {
                StartCoroutine(poopeffecrShark(0.2f));
            }
            else
            {
                StopCoroutine("poopeffecrShark");

            }
            // The float product is added to the parsed stored balance; with doublepoop alone,
            // 10000 * 2 = 20000 is added and the sum is saved back as a string.
            newBalance = (10000f* doublepoops) + double.Parse(PlayerPrefs.GetString("gameCoins"));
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
            // The second drop pays ten times the first, e.g. 100000 * 4 = 400000 with both flags
            // set.
            newBalance = (100000f * doublepoops) + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", newBalance.ToString());
            gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
        else if (timer >= 5)
        {
            // The fifth tick pays nothing and wraps the counter, so the next tick sees 1 again.
            timer = 0;
        }
        // Checked after the payout, so a tick that lands while another screen is shown still pays
        // before stopping.
        if (gm.bg1Screen.activeSelf || gm.bg2Screen.activeSelf || gm.bg4Screen.activeSelf||gm.titansScreen.activeSelf
            || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
        {
            // Clearing tickScheduled lets Update restart the tick when bg3 becomes active again; the timer
            // resets so the cycle starts over.
            tickScheduled = false;
            CancelInvoke("pooptime");
            timer = 0;
            shark.transform.localScale = new Vector3(1, 1, 1);
            
        }

}
    /// <summary>
    /// An x scale of exactly 1 places the poop 50 left and 57 below, unflipped; any other x scale
    /// mirrors both the sprite and the offset. Example: a parent at (100, 200) facing right gives
    /// the poop (50, 143) and the coin (90, 193).
    /// </summary>
    public void poop1()
    {
        poop[0].SetActive(true);
        coins[0].SetActive(true);
        if (sharkparent.transform.localScale.x == 1)
        {
            poop[0].transform.localScale = new Vector3(1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -50, sharkparent.transform.localPosition.y + -57, 0);
        }
        else
        {
            poop[0].transform.localScale = new Vector3(-1, 1, 1);
            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 50, sharkparent.transform.localPosition.y + -57, 0);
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
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -50, sharkparent.transform.localPosition.y + -57, 0);
        }
        else
        {
            poop[1].transform.localScale = new Vector3(-1, 1, 1);
            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 50, sharkparent.transform.localPosition.y + -57, 0);
        }
        coins[1].transform.localScale = new Vector3(1, 1, 1);
        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x - 10, sharkparent.transform.localPosition.y - 7, 0);

    }
    /// <summary>
    /// Counts the tap in FastFingers, then pays a flat amount without the multiplier: 10000 while
    /// timer is 0 to 2, and 100000 at 4. At 3 neither branch matches, so only the counter changes.
    /// </summary>
    public void sharkClick()
    {
        PlayerPrefs.SetInt("FastFingers", PlayerPrefs.GetInt("FastFingers") + 1);
        if (timer >=0 && timer < 3)
        {
            poop1();
            shark.transform.localScale = new Vector3(1, 0.8f, 1);
            // Started even when bg3 is hidden, unlike in pooptime.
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
    /// Waits in scaled game time, then sets full size; overlapping runs each just set scale 1.
    /// </summary>
    IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        shark.transform.localScale = new Vector3(1, 1, 1);
    }
    private void Update()
    {
        
        // tickScheduled keeps this from stacking a second InvokeRepeating on every frame while bg3 stays
        // shown.
        if (gm.bg3Screen.activeSelf&&!tickScheduled)
        {
            // The first pooptime of the new repeat comes one second later, with timer already 0
            // from the cancel block.
            InvokeRepeating("pooptime", 1, 1);
            tickScheduled = true;
        }
    }
}
