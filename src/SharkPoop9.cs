/*
 * Runs a shark that drops a poop and a coin on a five-second cycle and when tapped, and credits
 * coins to the gameCoins preference, which is stored as text. A repeating pooptime call advances
 * timer, pays at ticks 2 and 4, and cancels itself while another listed screen is shown. Update
 * then schedules it again once bg2 is back. poop1 and poop2 set out the poop and coin next to the
 * shark's parent, and poopeffecrShark restores the shark's height after it is squashed.
 */
using System;
using System.Collections;
using UnityEngine;

public class SharkPoop9 : MonoBehaviour
{
    private GameManager gm;
    
    public GameObject[] poop;

    public GameObject[] coins;

    /// <summary>
    /// Between ticks it holds 0 to 4, because tick 5 resets it to 0; sharkClick reads it.
    /// </summary>
    private int timer;

    public bool compressBool;

    public GameObject shark;

    public GameObject sharkparent;

    private double newBalance;
    /// <summary>
    /// Starts false, so on the first frame with bg2 shown, Update schedules the tick again in place
    /// of the one from Start.
    /// </summary>
    private bool tickScheduled;

    private void Start()
    {
        this.gm = (GameManager)UnityEngine.Object.FindObjectOfType(typeof(GameManager));
        // Ticks once a second, starting one second after Start.
        base.InvokeRepeating("pooptime", 1f, 1f);
    }

    private void pooptime()
    {
        this.timer++;
        float num;
        // The multiplier is 4 when specialfood and doublepoop are both 1, 2 when only doublepoop
        // is, and 1 otherwise.
        if (PlayerPrefs.GetInt("specialfood") == 1 && PlayerPrefs.GetInt("doublepoop") == 1)
            num = 4f;
        else if (PlayerPrefs.GetInt("doublepoop") == 1)
            num = 2f;
        else
            num = 1f;
        // With int timer only tick 2 matches here and tick 4 below. One cycle pays 100·num and
        // 1000·num, e.g. 100 and 1000 with no boosts.
        if (this.timer >= 2f && this.timer < 3f)
        {
            this.poop1();
            // The shark stays at 0.8 height until a restore coroutine or the screen check resets
            // it.
            this.shark.transform.localScale = new Vector3(1f, 0.8f, 1f);

            if (gm.bg2Screen.activeSelf)
            {
                base.StartCoroutine(this.poopeffecrShark(0.2f));
            }
            else
            {
                base.StopCoroutine("poopeffecrShark");
            }

            // The stored text is parsed, the reward added, and the sum written back and shown
            // through gm.Calculations.
            this.newBalance = 100f * num + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", this.newBalance.ToString());
            this.gm.gameCoinLabel.text = this.gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
        else if (this.timer >= 4f && this.timer < 5f)
        {
            this.poop2();
            this.shark.transform.localScale = new Vector3(1f, 0.8f, 1f);

            if (gm.bg2Screen.activeSelf)
            {
                base.StartCoroutine(this.poopeffecrShark(0.2f));
            }
            else
            {
                base.StopCoroutine("poopeffecrShark");
            }

            this.newBalance = 1000f * num + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", this.newBalance.ToString());
            this.gm.gameCoinLabel.text = this.gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
        else if (this.timer >= 5f)
            this.timer = 0;

        // Another screen stops the tick and clears tickScheduled, so Update restarts it from timer 0 on
        // return.
        if (gm.bg1Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
        {
            // Checked after payout, so a paying tick still pays on the tick that leaves bg2.
            tickScheduled = false;
            base.CancelInvoke("pooptime");
            this.timer = 0;
            this.shark.transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }

    public void poop1()
    {
        this.poop[0].SetActive(true);
        this.coins[0].SetActive(true);
        // Offsets mirror those of the other sharks: an x scale of exactly 1 puts the poop 57 left,
        // unflipped. Any other value puts it 57 right, flipped. It always sits 64 below.
        if (sharkparent.transform.localScale.x == 1)
        {
            this.poop[0].transform.localScale = new Vector3(1f, 1f, 1f);
            this.poop[0].transform.localPosition = new Vector3(this.sharkparent.transform.localPosition.x + -57f, this.sharkparent.transform.localPosition.y+-64f, 0f);
        }
        else
        {
            this.poop[0].transform.localScale = new Vector3(-1f, 1f, 1f);
            this.poop[0].transform.localPosition = new Vector3(this.sharkparent.transform.localPosition.x + 57, this.sharkparent.transform.localPosition.y + -64f, 0f);
        }

        // The coin goes 10 left and 7 below the parent, whichever way the shark faces.
        this.coins[0].transform.localScale = new Vector3(1f, 1f, 1f);
        this.coins[0].transform.localPosition = new Vector3(this.sharkparent.transform.localPosition.x + -10f, this.sharkparent.transform.localPosition.y + -7f, 0f);
    }

    /// <summary>
    /// Works like poop1 on index 1, so poop and coins need at least two entries each.
    /// </summary>
    public void poop2()
    {
        this.poop[1].SetActive(true);
        this.coins[1].SetActive(true);

        if (sharkparent.transform.localScale.x == 1)
        {
            this.poop[1].transform.localScale = new Vector3(1f, 1f, 1f);
            this.poop[1].transform.localPosition = new Vector3(this.sharkparent.transform.localPosition.x + -57f, this.sharkparent.transform.localPosition.y + -64f, 0f);
        }
        else
        {
            this.poop[1].transform.localScale = new Vector3(-1f, 1f, 1f);
            this.poop[1].transform.localPosition = new Vector3(this.sharkparent.transform.localPosition.x + 57f, this.sharkparent.transform.localPosition.y + -64f, 0f);
        }

        this.coins[1].transform.localScale = new Vector3(1f, 1f, 1f);
        this.coins[1].transform.localPosition = new Vector3(this.sharkparent.transform.localPosition.x + -10f, this.sharkparent.transform.localPosition.y + -7f, 0f);
    }

    public void sharkClick()
    {
        // Counts every tap under FastFingers, including those at timer 3 that pay nothing.
        PlayerPrefs.SetInt("FastFingers", PlayerPrefs.GetInt("FastFingers") + 1);

        // Taps ignore the multiplier: 100 at timer 0 to 2, 1000 at 4, nothing at 3. timer does not
        // change.
        if (this.timer >= 0f && this.timer < 3f)
        {
            this.poop1();
            this.shark.transform.localScale = new Vector3(1f, 0.8f, 1f);
            base.StartCoroutine(this.poopeffecrShark(0.2f));
            this.newBalance = 100f + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", this.newBalance.ToString());
            this.gm.gameCoinLabel.text = this.gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
        else if (this.timer >= 4f && this.timer < 5f)
        {
            this.poop2();
            this.shark.transform.localScale = new Vector3(1f, 0.8f, 1f);
            base.StartCoroutine(this.poopeffecrShark(0.2f));
            this.newBalance = 1000f + double.Parse(PlayerPrefs.GetString("gameCoins"));
            PlayerPrefs.SetString("gameCoins", this.newBalance.ToString());
            this.gm.gameCoinLabel.text = this.gm.Calculations(PlayerPrefs.GetString("gameCoins"));
        }
    }

    private IEnumerator poopeffecrShark(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        // compressBool true leaves the shark squashed.
        if (this.compressBool == false)
        {
            this.shark.transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }

    private void Update()
    {
        // tickScheduled keeps this to one scheduling per return to bg2.
        if (gm.bg2Screen.activeSelf && tickScheduled == false)
        {
            // The cancel makes sure only one repeating tick remains after rescheduling.
            base.CancelInvoke("pooptime");
            base.InvokeRepeating("pooptime", 1f, 1f);
            tickScheduled = true;
        }
    }
}
