/*
 * Runs a shark that drops a poop and a coin on a five-second cycle and when tapped, and credits
 * coins to the gameCoins preference, which is kept as text. Start schedules pooptime to run once a
 * second. Each tick advances timer, pays at the second and fourth tick, and cancels itself when
 * one of the other listed screens is shown. Update schedules the tick again when bg2 returns, and
 * tickScheduled guards it. poop1 and poop2 place the objects beside the shark's parent, and
 * poopeffecrShark undoes the squash after a short delay.
 */
using System;
using System.Collections;
using UnityEngine;

public class SharkPoop7 : MonoBehaviour
{
    private GameManager gm;
    
    public GameObject[] poop;

    public GameObject[] coins;

    /// <summary>
    /// Counts pooptime ticks. It counts up to 5 and is set back to 0 in that same tick, so between
    /// ticks it holds 0 to 4; sharkClick reads it to choose a reward.
    /// </summary>
    private int timer;

    public bool compressBool;

    public GameObject shark;

    public GameObject sharkparent;

    private double newBalance;
    /// <summary>
    /// True while pooptime is scheduled. Start and Update set it; pooptime clears it when it
    /// cancels itself.
    /// </summary>
    private bool tickScheduled;

    private void Start()
    {
        this.gm = (GameManager)UnityEngine.Object.FindObjectOfType(typeof(GameManager));
        // The first tick comes after one second, then one each second.
        base.InvokeRepeating("pooptime", 1f, 1f);
        tickScheduled = true;
    }

    private void pooptime()
    {
        this.timer++;
        float num;
        // The reward multiplier is 4 when specialfood and doublepoop are both 1, and 2 when only
        // doublepoop is 1. Otherwise it is 1, so specialfood alone changes nothing.
        if (PlayerPrefs.GetInt("specialfood") == 1 && PlayerPrefs.GetInt("doublepoop") == 1)
            num = 4f;
        else if (PlayerPrefs.GetInt("doublepoop") == 1)
            num = 2f;
        else
            num = 1f;
        // timer is an int, so this holds only at 2. Ticks 1 to 5 make one cycle: it pays at 2 and
        // 4, does nothing at 1 and 3, and goes back to 0 at 5.
        if (this.timer >= 2f && this.timer < 3f)
        {
            this.poop1();
            // Squashes the shark vertically; a poopeffecrShark started here restores full height
            // after 0.2 seconds.
            this.shark.transform.localScale = new Vector3(1f, 0.8f, 1f);

            if (gm.bg2Screen.activeSelf)
            {
                base.StartCoroutine(this.poopeffecrShark(0.2f));
            }
            else
            {
                base.StopCoroutine("poopeffecrShark");
            }

            // Example: doublepoop on and specialfood off give num 2, so 200 is added here and 2000
            // at tick 4. The sum is stored back as text, and the label is set from gm.Calculations
            // of that text.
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

        // Any listed screen stops the tick and clears tickScheduled, so Update restarts it from timer 0
        // when bg2 returns.
        if (gm.bg1Screen.activeSelf || gm.bg3Screen.activeSelf || gm.bg4Screen.activeSelf || gm.titansScreen.activeSelf || gm.bgAlien1Screen.activeSelf || gm.bgAlien2Screen.activeSelf)
        {
            // This check comes after the payout, so a tick that first finds another screen shown
            // still pays. The scale reset also undoes a squash that started no restore coroutine.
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

        // An x scale of exactly 1 on the parent puts the poop 68 to the right, unflipped. Any
        // other value mirrors the poop and puts it 68 to the left. Both sit 13 below.
        if (sharkparent.transform.localScale.x == 1)
        {
            this.poop[0].transform.localScale = new Vector3(1f, 1f, 1f);
            this.poop[0].transform.localPosition = new Vector3(this.sharkparent.transform.localPosition.x + 68f, this.sharkparent.transform.localPosition.y+-13f, 0f);
        }
        else
        {
            this.poop[0].transform.localScale = new Vector3(-1f, 1f, 1f);
            this.poop[0].transform.localPosition = new Vector3(this.sharkparent.transform.localPosition.x + -68f, this.sharkparent.transform.localPosition.y + -13f, 0f);
        }

        // The coin goes to the same place whichever way the shark faces: 10 left of the parent and
        // 7 below it.
        this.coins[0].transform.localScale = new Vector3(1f, 1f, 1f);
        this.coins[0].transform.localPosition = new Vector3(this.sharkparent.transform.localPosition.x + -10f, this.sharkparent.transform.localPosition.y + -7f, 0f);
    }

    /// <summary>
    /// Places the second poop and coin the same way as poop1, so poop and coins each need at least
    /// two entries.
    /// </summary>
    public void poop2()
    {
        this.poop[1].SetActive(true);
        this.coins[1].SetActive(true);

        if (sharkparent.transform.localScale.x == 1)
        {
            this.poop[1].transform.localScale = new Vector3(1f, 1f, 1f);
            this.poop[1].transform.localPosition = new Vector3(this.sharkparent.transform.localPosition.x + 68f, this.sharkparent.transform.localPosition.y + -13f, 0f);
        }
        else
        {
            this.poop[1].transform.localScale = new Vector3(-1f, 1f, 1f);
            this.poop[1].transform.localPosition = new Vector3(this.sharkparent.transform.localPosition.x + -68f, this.sharkparent.transform.localPosition.y + -13f, 0f);
        }

        this.coins[1].transform.localScale = new Vector3(1f, 1f, 1f);
        this.coins[1].transform.localPosition = new Vector3(this.sharkparent.transform.localPosition.x + -10f, this.sharkparent.transform.localPosition.y + -7f, 0f);
    }

    public void sharkClick()
    {
        // FastFingers counts every tap, even one made at timer 3 that pays nothing.
        PlayerPrefs.SetInt("FastFingers", PlayerPrefs.GetInt("FastFingers") + 1);

        // Taps ignore the multiplier and do not move timer: they pay 100 while timer is 0 to 2,
        // 1000 at 4, and nothing at 3.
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
        // While compressBool is true, the shark stays squashed.
        if (this.compressBool == false)
        {
            this.shark.transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }

    private void Update()
    {
        // tickScheduled stops a new tick from being scheduled every frame while bg2 stays shown.
        if (gm.bg2Screen.activeSelf && tickScheduled == false)
        {
            base.InvokeRepeating("pooptime", 1f, 1f);
            tickScheduled = true;
        }
    }
}
