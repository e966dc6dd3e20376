/*
 * Counts down a timed boost and ends it by halving the per-second coin rate. While the saved
 * specialfood flag is 1, Update shows the remaining seconds as hours, minutes and seconds. Once
 * counterValue drops below zero, Update halves gamePerSecondValue, refreshes the rate label, swaps
 * the two GameManager icons, stops counting and clears the flag. A one-second coroutine chain
 * decrements the counter. On pause the time and counter are saved, and on focus the counter
 * becomes the saved value minus the seconds away.
 */
using UnityEngine;
using System.Collections;
using System;

public class SpecialFoodTimer : MonoBehaviour
{
    public int counterValue;//int type
    DateTime currentDate;
    DateTime oldDate;
    int totaltimeDivide;
    public bool activatetimer;
	GameManager gm;
    public UILabel submarinePopUpLabel;

    void Start()
    {
        activatetimer = true;
		gm = (GameManager) FindObjectOfType (typeof(GameManager));
    }
    void Update()
    {
        if (PlayerPrefs.GetInt("specialfood") == 1)
        {
            if (counterValue < 0)
            {
                // A saved rate of 10 becomes 5. Clearing the flag below keeps the next frame from
                // halving it again.
                double split = double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) / 2;
                 PlayerPrefs.SetString("gamePerSecondValue", split.ToString());
                if (PlayerPrefs.GetInt("Atuna1") == 1)
                {
                    gm.gamePerSecondLabel.text = gm.Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString("titanBonus") + " %";

                }
                else
                {
                    gm.gamePerSecondLabel.text = gm.Calculations(PlayerPrefs.GetString("gamePerSecondValue"))+ " Coins/Sec";
                }
                counterValue = -1;
                gm.specialFoodDaimond.SetActive(true);
                gm.specialFoodCoins.SetActive(false);
                StopCoroutine("StartCounter");
                PlayerPrefs.SetInt("specialfood", 0);
            }
            else
            {
                gm.specialFoodDaimond.SetActive(false);
                gm.specialFoodCoins.SetActive(true);
                TimeSpan time = TimeSpan.FromSeconds(counterValue);
                // Hours excludes whole days, so 3725 seconds shows 01 : 02 : 05.
                string labelTime = string.Format("{0:D2} : {1:D2} : {2:D2}", time.Hours, time.Minutes, time.Seconds);
                submarinePopUpLabel.text = labelTime;
            }
        }
        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }
    void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause)
        {
            GoToMinimize();
        }
    }

    void OnApplicationFocus(bool isGameFocus)
    {
        if (isGameFocus)
        {
            GoToMaximize();
        }
    }
    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);
        counterValue--;
        StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("spsysString", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("special", counterValue);
    }
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long milliSec = System.Convert.ToInt64(PlayerPrefs.GetString("spsysString"));
        DateTime oldDate = DateTime.FromBinary(milliSec);
        TimeSpan difference = currentDate.Subtract(oldDate);
        // For example, 600 seconds saved and 700 seconds away gives -100, which the next Update
        // treats as expired.
        counterValue = ((PlayerPrefs.GetInt("special"))- (int)difference.TotalSeconds);
    }
}
