/*
 * Gives one shark a five-second loop, ticked once a second. Ticks 2 and 4 each place a dropping
 * and a coin next to the shark, squash it and add 10 coins times a food multiplier to the
 * "gameCoins" balance held in PlayerPrefs. A click pays a flat 10 at most points of the loop.
 * pooptime drops the tick schedule while another listed screen is active and Update brings it back
 * on bg1Screen, with tickScheduled tracking which state it is in.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SharkPoop4 : MonoBehaviour
{

    GameManager gm;
    public GameObject[] poop;
    public GameObject[] coins;
    /// <summary>
    /// Shared with sharkClick; holds 1, 2, 3, 4 or 0 between ticks.
    /// </summary>
    int timer;
    public bool compressBool;
    public GameObject shark;
    public GameObject sharkparent;
    double newBalance;
    /// <summary>
    /// Tells Update whether pooptime is currently scheduled, so it is not scheduled again every
    /// frame.
    /// </summary>
    bool tickScheduled;

    // Start is called before the first frame update
    void Start()
    {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));

        InvokeRepeating("pooptime", 1, 1);

        tickScheduled = true;

    }
    void pooptime()
    {

        timer = timer + 1;
        float multiple;

        // The multiplier is 4 with both flags at 1, 2 with doublepoop only and 1 otherwise; it is
        // read fresh every tick.
        if (PlayerPrefs.GetInt("specialfood") == 1 && PlayerPrefs.GetInt("doublepoop") == 1)
        {

            multiple = 4;

        }
        else if (PlayerPrefs.GetInt("doublepoop") == 1)
        {

            multiple = 2;

        }
        else
        {

            multiple = 1;

        }
        // With an int timer, this range is tick 2 only, and the next branch is tick 4 only.
        if (timer >= 2f && timer < 3f)
        {

            poop1();

            shark.transform.localScale = new Vector3(1, 0.8f, 1);

            if (gm.bg1Screen.activeSelf == true)
            {

                StartCoroutine(poopeffecrShark(0.2f));

            }
            else
            {

                StopCoroutine("poopeffecrShark");

            }
            // For example, balance "1000" with multiple 2 becomes 1020 and is written back as a
            // string; the label then shows the value through gm.Calculations.
            newBalance = 10 * multiple + double.Parse(PlayerPrefs.GetString("gameCoins"));

            PlayerPrefs.SetString("gameCoins", newBalance.ToString());

            gm.gameCoinLabel.text = "" + gm.Calculations(PlayerPrefs.GetString("gameCoins"));

        }
        else if (timer >= 4f && timer < 5f)
        {

            poop2();

            shark.transform.localScale = new Vector3(1, 0.8f, 1);

            if (gm.bg1Screen.activeSelf == true)
            {

                StartCoroutine(poopeffecrShark(0.2f));

            }
            else
            {

                StopCoroutine("poopeffecrShark");

            }
            newBalance = 10 * multiple + double.Parse(PlayerPrefs.GetString("gameCoins"));

            PlayerPrefs.SetString("gameCoins", newBalance.ToString());

            gm.gameCoinLabel.text = "" + gm.Calculations(PlayerPrefs.GetString("gameCoins"));

        }
        else if (timer >= 5f)
        {

            // Tick 5 resets without paying, so the next tick is 1.
            timer = 0;

        }

        // Any of these screens stops the loop. This runs after the payout, so that tick's coins
        // are kept, and restoring the scale covers the case where no restoring coroutine was
        // started.
        if (gm.bg2Screen.activeSelf == true || gm.bg3Screen.activeSelf == true || gm.bg4Screen.activeSelf == true || gm.titansScreen.activeSelf == true || gm.bgAlien1Screen.activeSelf == true || gm.bgAlien2Screen.activeSelf == true)
        {

            tickScheduled = false;

            CancelInvoke("pooptime");

            timer = 0;

            shark.transform.localScale = new Vector3(1, 1, 1);

        }

    }
    public void poop1()
    {

        poop[0].SetActive(true);

        coins[0].SetActive(true);



        // Exact comparison: an x scale of 1 places the dropping at (+100, -38) from sharkparent,
        // and any other scale mirrors it to (-100, -38) and flips it. The coin stays at (-10, -7).
        if (sharkparent.transform.localScale.x == 1f)
        {

            poop[0].transform.localScale = new Vector3(1, 1, 1);

            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 100f, sharkparent.transform.localPosition.y + -38f, 0);

        }
        else
        {

            poop[0].transform.localScale = new Vector3(-1, 1, 1);

            poop[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -100f, sharkparent.transform.localPosition.y + -38f, 0);

        }
        coins[0].transform.localScale = new Vector3(1, 1, 1);

        coins[0].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -10f, sharkparent.transform.localPosition.y + -7f, 0);

    }
    public void poop2()
    {

        // Uses the second entries, so poop and coins each need at least two elements.
        poop[1].SetActive(true);

        coins[1].SetActive(true);

        if (sharkparent.transform.localScale.x == 1f)
        {

            poop[1].transform.localScale = new Vector3(1, 1, 1);

            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + 100f, sharkparent.transform.localPosition.y + -38f, 0);

        }
        else
        {

            poop[1].transform.localScale = new Vector3(-1, 1, 1);

            poop[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -100f, sharkparent.transform.localPosition.y + -38f, 0);

        }
        coins[1].transform.localScale = new Vector3(1, 1, 1);

        coins[1].transform.localPosition = new Vector3(sharkparent.transform.localPosition.x + -10f, sharkparent.transform.localPosition.y + -7f, 0);

    }

    public void sharkClick()
    {

        PlayerPrefs.SetInt("FastFingers", PlayerPrefs.GetInt("FastFingers") + 1);

        // A click at timer 0, 1, 2 or 4 pays a flat 10 without the multiplier; at timer 3 it only
        // bumps "FastFingers".
        if (timer >= 0 && timer < 3)
        {

            poop1();

            shark.transform.localScale = new Vector3(1, 0.8f, 1);

            StartCoroutine(poopeffecrShark(0.2f));

            newBalance = 10 + double.Parse(PlayerPrefs.GetString("gameCoins"));

            PlayerPrefs.SetString("gameCoins", newBalance.ToString());

            gm.gameCoinLabel.text = "" + gm.Calculations(PlayerPrefs.GetString("gameCoins"));

        }
        else if (timer >= 4f && timer < 5f)
        {

            poop2();

            shark.transform.localScale = new Vector3(1, 0.8f, 1);

            StartCoroutine(poopeffecrShark(0.2f));

            newBalance = 10 + double.Parse(PlayerPrefs.GetString("gameCoins"));

            PlayerPrefs.SetString("gameCoins", newBalance.ToString());

            gm.gameCoinLabel.text = "" + gm.Calculations(PlayerPrefs.GetString("gameCoins"));

        }

    }
    IEnumerator poopeffecrShark(float waitTime)
    {

        // Waits waitTime seconds (0.2 from both callers), then unsquashes the shark unless
        // compressBool is set.
        yield return new WaitForSeconds(waitTime);

        if (compressBool == false)
        {

            shark.transform.localScale = new Vector3(1, 1, 1);

        }

    }
    // Update is called once per frame
    void Update()
    {

        // Reschedules with the same one-second delay as Start; the cancel has already zeroed
        // timer.
        if (gm.bg1Screen.activeSelf == true && tickScheduled == false)
        {

            InvokeRepeating("pooptime", 1, 1);

            tickScheduled = true;

        }        

    }
}
