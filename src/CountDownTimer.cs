/*
 * Pays out offline coins for the time the app spent paused, capped by an upgrade level read from
 * PlayerPrefs. While the game runs, a coroutine chain raises counterValue once a second. On pause
 * the current time is saved as a binary DateTime. On regaining focus, counterValue is overwritten
 * with the whole seconds elapsed since that saved time. Update then multiplies the per-second rate
 * by those seconds or by the level's cap, adds the result to the stored coin total, refreshes the
 * coin label and shows a popup with the amount. The GameManager's submarineOnlyOnce flag is shared
 * state: pausing clears it and each payout pass sets it.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer : MonoBehaviour 
{
    /// <summary>
    /// Seconds counted since the last reset. StartCounter raises it by one per second, and
    /// GoToMaximize replaces it with the seconds spent away. Update treats it as the time to pay
    /// for and sets it back to 0 after a payout.
    /// </summary>
    public int counterValue;//int type
    DateTime currentDate;
    DateTime oldDate;
    int totaltimeDivide;
    /// <summary>
    /// Set true in Start so the first Update starts the counting coroutine. Update clears it, so
    /// the chain is started once for each true value.
    /// </summary>
    public bool activatetimer;
	/// <summary>
	/// Every payout path and both pause handlers dereference this, so Start must have found a
	/// GameManager in the scene.
	/// </summary>
	GameManager gm;
    /// <summary>
    /// Shows the coins from the latest payout, formatted by gm.Calculations.
    /// </summary>
    public UILabel submarinePopUpLabel;

    void Start()
    {          
        activatetimer = true;
		gm = (GameManager) FindObjectOfType (typeof(GameManager));
    }
    void Update()
    {
		// Runs only while the saved Submarinefirstinstance flag is 1 and submarineOnlyOnce is
		// clear. The flag is set at the end of this block whether or not a level matched or
		// anything was paid, so a counter of 0 or less also uses up the pass.
		if ((PlayerPrefs.GetInt ("Submarinefirstinstance") == 1) && (!gm.submarineOnlyOnce)) {
			// Each level from 1 to 9 caps the paid time at 5400 + 1800 × level seconds: level 1
			// gives 7200 and level 9 gives 21600. A level value outside 1 to 9 matches no branch
			// and pays nothing.
			if (PlayerPrefs.GetInt ("Submarine") == 9) {
				// Up to the cap, the real count is paid. A counterValue of 0 or less, as when the
				// clock was set back, matches neither branch and pays nothing.
				if (counterValue > 0 && counterValue <= 21600) {
					// The rate and the coin total are kept as strings and parsed here. For
					// example, a rate of 2.5 over 600 seconds gives 1500.
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) counterValue;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ());
					// The coin label shows the new total through gm.Calculations, the same
					// formatter used for the popup amount.
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					// Zeroing the counter here ends this payout; the next one counts only the next
					// time away.
					counterValue = 0;
				} else if (counterValue > 21600) {
					// Beyond the cap, only the cap is paid. At level 9 with a rate of 2 and 30000
					// seconds away, 2 × 21600 = 43200 coins are added, and the remaining 8400
					// seconds are dropped when the counter is zeroed.
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) 21600;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ());
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					counterValue = 0;
				}
			} else if (PlayerPrefs.GetInt ("Submarine") == 8) {
				if (counterValue > 0 && counterValue <= 19800) {
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) counterValue;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ());
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					counterValue = 0;
				} else if (counterValue > 19800) {
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) 19800;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ());
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					counterValue = 0;
				}
			}else if (PlayerPrefs.GetInt ("Submarine") == 7) {
				if (counterValue > 0 && counterValue <= 18000) {
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) counterValue;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ());
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					counterValue = 0;
				} else if (counterValue > 18000) {
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) 18000;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ());
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					counterValue = 0;
				}
			}else if (PlayerPrefs.GetInt ("Submarine") == 6) {
				if (counterValue > 0 && counterValue <= 16200) {
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) counterValue;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ());
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					counterValue = 0;
				} else if (counterValue > 16200) {
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) 16200;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ()); 
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					counterValue = 0;
				}
			}else if (PlayerPrefs.GetInt ("Submarine") == 5) {
				if (counterValue > 0 && counterValue <= 14400) {
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) counterValue;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ());
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					counterValue = 0;
				} else if (counterValue > 14400) {
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) 14400;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ()); 
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					counterValue = 0;
				}
			}else if (PlayerPrefs.GetInt ("Submarine") == 4) {
				if (counterValue > 0 && counterValue <= 12600) {
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) counterValue;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ());
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					counterValue = 0;
				} else if (counterValue > 12600) {
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) 12600;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ()); 
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					counterValue = 0;
				}
			}else if (PlayerPrefs.GetInt ("Submarine") == 3) {
				if (counterValue > 0 && counterValue <= 10800) {
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) counterValue;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ());
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					counterValue = 0;
				} else if (counterValue > 10800) {
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) 10800;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ()); 
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					counterValue = 0;
				}
			}else if (PlayerPrefs.GetInt ("Submarine") == 2) {
				if (counterValue > 0 && counterValue <= 9000) {
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) counterValue;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ());
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					counterValue = 0;
				} else if (counterValue > 9000) {
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) 9000;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ()); 
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					counterValue = 0;
				}
			}else if (PlayerPrefs.GetInt ("Submarine") == 1) {
				// Level 1 has the smallest cap, 7200 seconds, and also writes the amount to the
				// Unity log.
				if (counterValue > 0 && counterValue <= 7200) {
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) counterValue;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ());
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					Debug.Log (finalValue);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					counterValue = 0;
				} else if (counterValue > 7200) {
					double finalValue = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) * (double) 7200;
					double count = finalValue + double.Parse (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetString ("gameCoins", count.ToString ()); 
					gm.gameCoinLabel.text = gm.Calculations(PlayerPrefs.GetString ("gameCoins"));
					gm.submarinePopUp.SetActive (true);
					submarinePopUpLabel.text = gm.Calculations(finalValue.ToString ());
					counterValue = 0;
				}
			}
			// Set after any pass through this block, so no further payout happens until
			// GoToMinimize clears it on the next pause.
			gm.submarineOnlyOnce = true;
		}
        // Starts the once-per-second counting chain. Stopping it by name first keeps two chains
        // from running at once and doubling the count rate.
        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }
    /// <summary>
    /// When the app is paused, saves the leave time and rearms the payout.
    /// </summary>
    void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause)
        {
            GoToMinimize();
        }
    }

    /// <summary>
    /// On regaining focus, the seconds since the saved leave time become the counter that the next
    /// Update pays for.
    /// </summary>
    void OnApplicationFocus(bool isGameFocus)
    {
        if (isGameFocus)
        {
            GoToMaximize();
        }
    }
    /// <summary>
    /// Waits one second, adds one, then starts a fresh copy of itself instead of looping. Because
    /// every copy is started by name, StopCoroutine with the same name can end the chain.
    /// </summary>
    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);
        counterValue++;
        StartCoroutine("StartCounter");
    }
    /// <summary>
    /// Stores the current local time as DateTime.ToBinary text under sysString for GoToMaximize. It
    /// also hides the last payout popup and clears submarineOnlyOnce so the next Update may pay
    /// again.
    /// </summary>
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("submarine", counterValue);
		gm.submarinePopUp.SetActive (false);
		gm.submarineOnlyOnce = false;
    }
    /// <summary>
    /// GoToMinimize must have stored sysString first, because Convert.ToInt64 throws on text that
    /// is not a whole number.
    /// </summary>
    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long milliSec = System.Convert.ToInt64(PlayerPrefs.GetString("sysString"));
        DateTime oldDate = DateTime.FromBinary(milliSec);
        // Both times come from DateTime.Now, so a clock change while away shifts the result and
        // can make it negative.
        TimeSpan difference = currentDate.Subtract(oldDate);
		// The cast drops the fraction, so 90.7 seconds becomes 90. A negative difference gives a
		// negative counter, which no payout branch accepts.
		totaltimeDivide = (int)difference.TotalSeconds;

        // Only the time away counts, not the seconds counted while the game ran; Update then pays it out.
        counterValue = totaltimeDivide;
    }
}
