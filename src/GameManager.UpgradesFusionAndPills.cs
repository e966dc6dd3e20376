/*
 * Runs three shop upgrade buttons, each a paid ladder of tiers whose state lives entirely in
 * PlayerPrefs. Each click handler reads a purchase counter to choose between a coin phase and a
 * diamond phase. It then spends the price of the first tier that is both unowned and affordable,
 * sets that tier's flag, raises the counter and writes the new stat value, or opens storePopUp if
 * no tier qualifies. Next it rewrites the price and description keys for the following tier from
 * the counter and pushes them into one row of the upgradeCoins, upgradeDaimond and label arrays.
 * Balances are stored as strings and parsed again as doubles at every read, so each step sees the
 * value just saved.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Ladder of ten tiers for FusionBar. Five coin tiers (30000, 150000, 750000, 3800000,
    /// 18800000) set it to 58, 56, 54, 52 and 50. Five diamond tiers (5, 10, 15, 20, 25) continue
    /// down to 48, 46, 44, 42 and 40. FusionBarCoins counts the purchases made and is the only
    /// value that picks the phase and the next displayed price.
    /// </summary>
    public void FusionBarCoinsClick()
    {
        // Counter values 0 to 4 take the coin path. Every other value, including anything above 9
        // once the ladder is finished, falls into the diamond path.
        if (PlayerPrefs.GetInt("FusionBarCoins") >= 0 && PlayerPrefs.GetInt("FusionBarCoins") <= 4)
        {
            // The first branch that is affordable and unowned wins. The thresholds rise, so if an
            // earlier unowned tier is too expensive every later one is too, and tiers are
            // therefore bought in order. Example: with tier 1 owned and 200000 coins, branch one
            // is skipped and branch two spends 150000.
            if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 30000 && PlayerPrefs.GetInt("FusionBar1") == 0)
            {
                // Parses the saved balance again rather than using a cached value, subtracts the
                // price and saves the result back as a string. In the example above 200000 becomes
                // 50000.
                double val = double.Parse(PlayerPrefs.GetString("gameCoins"));
                val -= 30000;
                PlayerPrefs.SetString("gameCoins", "" + val);
                // The label is refreshed from the string just saved, so it shows the stored
                // balance after the deduction.
                gameCoinLabel.text = Calculations("" + PlayerPrefs.GetString("gameCoins"));
                // The incremented counter is what the refresh section below reads to choose the
                // next price and description. The per-tier flag set two lines later stops this
                // branch from matching again.
                PlayerPrefs.SetInt("FusionBarCoins", (PlayerPrefs.GetInt("FusionBarCoins") + 1));
                // FusionBar receives an absolute value rather than a delta, so each tier simply
                // overwrites the result of the previous one.
                PlayerPrefs.SetInt("FusionBar", 58);
                PlayerPrefs.SetInt("FusionBar1", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 150000 && PlayerPrefs.GetInt("FusionBar2") == 0)
            {
                double val = double.Parse(PlayerPrefs.GetString("gameCoins"));
                val -= 150000;
                PlayerPrefs.SetString("gameCoins", "" + val);
                gameCoinLabel.text = Calculations("" + PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("FusionBarCoins", (PlayerPrefs.GetInt("FusionBarCoins") + 1));
                PlayerPrefs.SetInt("FusionBar", 56);
                PlayerPrefs.SetInt("FusionBar2", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 750000 && PlayerPrefs.GetInt("FusionBar3") == 0)
            {
                double val = double.Parse(PlayerPrefs.GetString("gameCoins"));
                val -= (750000);
                PlayerPrefs.SetString("gameCoins", "" + val);
                gameCoinLabel.text = Calculations("" + PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("FusionBarCoins", (PlayerPrefs.GetInt("FusionBarCoins") + 1));
                PlayerPrefs.SetInt("FusionBar", 54);
                PlayerPrefs.SetInt("FusionBar3", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 3800000 && PlayerPrefs.GetInt("FusionBar4") == 0)
            {
                double val = double.Parse(PlayerPrefs.GetString("gameCoins"));
                val -= (3800000);
                PlayerPrefs.SetString("gameCoins", "" + val);
                gameCoinLabel.text = Calculations("" + PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("FusionBarCoins", (PlayerPrefs.GetInt("FusionBarCoins") + 1));
                PlayerPrefs.SetInt("FusionBar", 52);
                PlayerPrefs.SetInt("FusionBar4", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 18800000 && PlayerPrefs.GetInt("FusionBar5") == 0)
            {
                double val = double.Parse(PlayerPrefs.GetString("gameCoins"));
                val -= (18800000);
                PlayerPrefs.SetString("gameCoins", "" + val);
                gameCoinLabel.text = Calculations("" + PlayerPrefs.GetString("gameCoins"));

                PlayerPrefs.SetInt("FusionBarCoins", (PlayerPrefs.GetInt("FusionBarCoins") + 1));
                PlayerPrefs.SetInt("FusionBar", 50);
                PlayerPrefs.SetInt("FusionBar5", 1);
            }
            else
            {
                // Reached when the coin balance is below the price of the next unowned coin tier.
                storePopUp.SetActive(true);
            }
        }
        else
        {
            //------------------------Diamonds

            if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 5 && PlayerPrefs.GetInt("FusionBar6") == 0)
            {
                // Diamond tiers follow the same pattern as the coin tiers but read and update
                // gameDaimond and gameDiamondLabel. The coin balance is left untouched.
                double val = double.Parse(PlayerPrefs.GetString("gameDaimond"));
                val -= 5;
                PlayerPrefs.SetString("gameDaimond", "" + val);
                gameDiamondLabel.text = Calculations("" + PlayerPrefs.GetString("gameDaimond"));

                // The counter keeps rising through the diamond phase, so after tier 6 it is 6 and
                // the refresh below shows the 10-diamond tier.
                PlayerPrefs.SetInt("FusionBarCoins", (PlayerPrefs.GetInt("FusionBarCoins") + 1));
                PlayerPrefs.SetInt("FusionBar", 48);
                PlayerPrefs.SetInt("FusionBar6", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 10 && PlayerPrefs.GetInt("FusionBar7") == 0)
            {
                double val = double.Parse(PlayerPrefs.GetString("gameDaimond"));
                val -= 10;
                PlayerPrefs.SetString("gameDaimond", "" + val);
                gameDiamondLabel.text = Calculations("" + PlayerPrefs.GetString("gameDaimond"));

                PlayerPrefs.SetInt("FusionBarCoins", (PlayerPrefs.GetInt("FusionBarCoins") + 1));
                PlayerPrefs.SetInt("FusionBar", 46);
                PlayerPrefs.SetInt("FusionBar7", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 15 && PlayerPrefs.GetInt("FusionBar8") == 0)
            {
                double val = double.Parse(PlayerPrefs.GetString("gameDaimond"));
                val -= 15;
                PlayerPrefs.SetString("gameDaimond", "" + val);
                gameDiamondLabel.text = Calculations("" + PlayerPrefs.GetString("gameDaimond"));

                PlayerPrefs.SetInt("FusionBarCoins", (PlayerPrefs.GetInt("FusionBarCoins") + 1));
                PlayerPrefs.SetInt("FusionBar", 44);
                PlayerPrefs.SetInt("FusionBar8", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 20 && PlayerPrefs.GetInt("FusionBar9") == 0)
            {
                double val = double.Parse(PlayerPrefs.GetString("gameDaimond"));
                val -= 20;
                PlayerPrefs.SetString("gameDaimond", "" + val);
                gameDiamondLabel.text = Calculations("" + PlayerPrefs.GetString("gameDaimond"));

                PlayerPrefs.SetInt("FusionBarCoins", (PlayerPrefs.GetInt("FusionBarCoins") + 1));
                PlayerPrefs.SetInt("FusionBar", 42);
                PlayerPrefs.SetInt("FusionBar9", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 25 && PlayerPrefs.GetInt("FusionBar10") == 0)
            {
                double val = double.Parse(PlayerPrefs.GetString("gameDaimond"));
                val -= 25;
                PlayerPrefs.SetString("gameDaimond", "" + val);
                gameDiamondLabel.text = Calculations("" + PlayerPrefs.GetString("gameDaimond"));

                PlayerPrefs.SetInt("FusionBarCoins", (PlayerPrefs.GetInt("FusionBarCoins") + 1));
                PlayerPrefs.SetInt("FusionBar", 40);
                PlayerPrefs.SetInt("FusionBar10", 1);
            }
            else
            {
                // Shown when diamonds are short, and also on any click once all five diamond flags
                // are set.
                storePopUp.SetActive(true);
            }
        }

        // Sets the price and description for the next tier from the counter after the purchase. At
        // counter 0 nothing is written here, so the labels show whatever those keys already hold.
        // Example: after the first purchase the counter is 1, so the price becomes 150000 and the
        // text becomes "58 -> 56".
        if (PlayerPrefs.GetInt("FusionBarCoins") == 1)
        {
            PlayerPrefs.SetString("upgradeCoinPrice8", "150000");
            PlayerPrefs.SetString("upgradeDesp8", "58 -> 56");
        }
        if (PlayerPrefs.GetInt("FusionBarCoins") == 2)
        {
            PlayerPrefs.SetString("upgradeCoinPrice8", "750000");
            PlayerPrefs.SetString("upgradeDesp8", "56 -> 54");
        }
        if (PlayerPrefs.GetInt("FusionBarCoins") == 3)
        {
            PlayerPrefs.SetString("upgradeCoinPrice8", "3800000");
            PlayerPrefs.SetString("upgradeDesp8", "54 -> 52");
        }
        if (PlayerPrefs.GetInt("FusionBarCoins") == 4)
        {
            PlayerPrefs.SetString("upgradeCoinPrice8", "18800000");
            PlayerPrefs.SetString("upgradeDesp8", "52 -> 50");
        }
        // From counter 5 onward only the diamond price key is updated. upgradeCoinPrice8 keeps its
        // last coin value, but the coin button is hidden below, so that value is never visible.
        if (PlayerPrefs.GetInt("FusionBarCoins") == 5)
            {
            PlayerPrefs.SetString ("upgradeDaimondPrice8", "5");
            PlayerPrefs.SetString("upgradeDesp8", "50 -> 48");
        }
        if (PlayerPrefs.GetInt("FusionBarCoins") == 6)
        {
            PlayerPrefs.SetString("upgradeDaimondPrice8", "10");
            PlayerPrefs.SetString("upgradeDesp8", "48 -> 46");
        }
        if (PlayerPrefs.GetInt("FusionBarCoins") == 7)
        {
            PlayerPrefs.SetString("upgradeDaimondPrice8", "15");
            PlayerPrefs.SetString("upgradeDesp8", "46 -> 44");
        }
        if (PlayerPrefs.GetInt("FusionBarCoins") == 8)
        {
            PlayerPrefs.SetString("upgradeDaimondPrice8", "20");
            PlayerPrefs.SetString("upgradeDesp8", "44 -> 42");
        }
        if (PlayerPrefs.GetInt("FusionBarCoins") == 9)
        {
            PlayerPrefs.SetString("upgradeDaimondPrice8", "25");
            PlayerPrefs.SetString("upgradeDesp8", "42 -> 40");
        }
        // Switches which price button is visible so that it matches the phase the next click will
        // use, based on the counter ranges in the first check.
        if (PlayerPrefs.GetInt("FusionBarCoins") >= 0 && PlayerPrefs.GetInt("FusionBarCoins") <= 4)
        {
            upgradeCoins[8].SetActive(true);
            upgradeDaimond[8].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("FusionBarCoins") >= 5 && PlayerPrefs.GetInt("FusionBarCoins") <= 9)
        {
            upgradeCoins[8].SetActive(false);
            upgradeDaimond[8].SetActive(true);
        }
        else
        {
            // Past counter 9 both buttons are hidden and the description is overwritten with the
            // final value. This happens on every click after the ladder is complete.
            upgradeCoins[8].SetActive(false);
            upgradeDaimond[8].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp8", "Max 40");
        }
        // The coin price goes through Calculations before display, like the balances. The diamond
        // price is shown as stored.
        upgradeCoinLabel[8].text = Calculations(PlayerPrefs.GetString("upgradeCoinPrice8"));
        upgradeDesplabel[8].text = PlayerPrefs.GetString("upgradeDesp8");
        upgradeDiamondLabel[8].text = PlayerPrefs.GetString("upgradeDaimondPrice8");
    }

    /// <summary>
    /// Ladder of six tiers for PillDelivery. Three coin tiers (10000, 60000, 6000000) set it to
    /// 120, 100 and 90. Three diamond tiers (10, 20, 30) set it to 80, 70 and 60. PillDeliveryCoins
    /// values 0 to 2 select coins, and any other value selects diamonds.
    /// </summary>
    public void PillDeliveryCoinsClick()
    {
        if (PlayerPrefs.GetInt("PillDeliveryCoins") >= 0 && PlayerPrefs.GetInt("PillDeliveryCoins") <= 2)
        {
            // Tiers are picked in the same order as in FusionBarCoinsClick. The thresholds rise,
            // so tiers are bought in sequence.
            if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 10000 && PlayerPrefs.GetInt("PillDelivery1") == 0)
            {
                double val = double.Parse(PlayerPrefs.GetString("gameCoins"));
                val -= 10000;
                PlayerPrefs.SetString("gameCoins", "" + val);
                gameCoinLabel.text = Calculations("" + PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("PillDeliveryCoins", (PlayerPrefs.GetInt("PillDeliveryCoins") + 1));
                PlayerPrefs.SetInt("PillDelivery", 120);
                PlayerPrefs.SetInt("PillDelivery1", 1);
                // PillDeliveryFirstInstance is written only by the first tier and is never reset
                // in this file.
                PlayerPrefs.SetInt("PillDeliveryFirstInstance", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 60000 && PlayerPrefs.GetInt("PillDelivery2") == 0)
            {
                double val = double.Parse(PlayerPrefs.GetString("gameCoins"));
                val -= 60000;
                PlayerPrefs.SetString("gameCoins", "" + val);
                gameCoinLabel.text = Calculations("" + PlayerPrefs.GetString("gameCoins"));

                // Example: with 7000000 coins and tiers 1 and 2 owned, the third branch runs
                // instead, leaves 1000000 coins, sets PillDelivery to 90 and raises the counter to
                // 3.
                PlayerPrefs.SetInt("PillDeliveryCoins", (PlayerPrefs.GetInt("PillDeliveryCoins") + 1));
                PlayerPrefs.SetInt("PillDelivery", 100);
                PlayerPrefs.SetInt("PillDelivery2", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 6000000 && PlayerPrefs.GetInt("PillDelivery3") == 0)
            {
                double val = double.Parse(PlayerPrefs.GetString("gameCoins"));
                val -= 6000000;
                PlayerPrefs.SetString("gameCoins", "" + val);
                gameCoinLabel.text = Calculations("" + PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("PillDeliveryCoins", (PlayerPrefs.GetInt("PillDeliveryCoins") + 1));
                PlayerPrefs.SetInt("PillDelivery", 90);
                PlayerPrefs.SetInt("PillDelivery3", 1);
            }
            else
            {
                // Reached when coins fall short of the next unowned coin tier.
                storePopUp.SetActive(true);
            }
        }
        else
        {
            //------------------------Diamonds

            if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 10 && PlayerPrefs.GetInt("PillDelivery4") == 0)
            {
                double val = double.Parse(PlayerPrefs.GetString("gameDaimond"));
                val -= (10);
                PlayerPrefs.SetString("gameDaimond", "" + val);
                gameDiamondLabel.text = Calculations("" + PlayerPrefs.GetString("gameDaimond"));

                // Diamond tier prices here are 10, 20 and 30, charged against gameDaimond only.
                PlayerPrefs.SetInt("PillDeliveryCoins", (PlayerPrefs.GetInt("PillDeliveryCoins") + 1));
                PlayerPrefs.SetInt("PillDelivery", 80);
                PlayerPrefs.SetInt("PillDelivery4", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 20 && PlayerPrefs.GetInt("PillDelivery5") == 0)
            {
                double val = double.Parse(PlayerPrefs.GetString("gameDaimond"));
                val -= 20;
                PlayerPrefs.SetString("gameDaimond", "" + val);
                gameDiamondLabel.text = Calculations("" + PlayerPrefs.GetString("gameDaimond"));
                PlayerPrefs.SetInt("PillDeliveryCoins", (PlayerPrefs.GetInt("PillDeliveryCoins") + 1));
                PlayerPrefs.SetInt("PillDelivery", 70);
                PlayerPrefs.SetInt("PillDelivery5", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 30 && PlayerPrefs.GetInt("PillDelivery6") == 0)
            {
                double val = double.Parse(PlayerPrefs.GetString("gameDaimond"));
                val -= 30;
                PlayerPrefs.SetString("gameDaimond", "" + val);
                gameDiamondLabel.text = Calculations("" + PlayerPrefs.GetString("gameDaimond"));
                PlayerPrefs.SetInt("PillDeliveryCoins", (PlayerPrefs.GetInt("PillDeliveryCoins") + 1));
                PlayerPrefs.SetInt("PillDelivery", 60);
                PlayerPrefs.SetInt("PillDelivery6", 1);
            }
            else
            {
                // Shown when diamonds are short or when all three diamond tiers are already owned.
                storePopUp.SetActive(true);
            }
        }

        // Counter 3, reached in the example above, writes a diamond price of 10 and the text "90s
        // -> 80s". The visibility block then shows the diamond button.
        if (PlayerPrefs.GetInt("PillDeliveryCoins") == 1) 

        {
            PlayerPrefs.SetString("upgradeCoinPrice4", "60000");
            PlayerPrefs.SetString("upgradeDesp4", "120s -> 100s");
        }
        if (PlayerPrefs.GetInt("PillDeliveryCoins") == 2)
        {
            PlayerPrefs.SetString("upgradeCoinPrice4", "6000000");
            PlayerPrefs.SetString("upgradeDesp4", "100s -> 90s");
        }
        if (PlayerPrefs.GetInt("PillDeliveryCoins") == 3)
        {
            PlayerPrefs.SetString("upgradeDaimondPrice4", "10");
            PlayerPrefs.SetString("upgradeDesp4", "90s -> 80s");
        }
        if (PlayerPrefs.GetInt("PillDeliveryCoins") == 4)
        {
            PlayerPrefs.SetString("upgradeDaimondPrice4", "20");
            PlayerPrefs.SetString("upgradeDesp4", "80s -> 70s");
        }
        if (PlayerPrefs.GetInt("PillDeliveryCoins") == 5)
        {
            PlayerPrefs.SetString("upgradeDaimondPrice4", "30");
            PlayerPrefs.SetString("upgradeDesp4", "70s -> 60s");
        }

        // Ranges match the phase test at the top of this method, so the visible button always
        // matches the currency the next click will charge.
        if (PlayerPrefs.GetInt("PillDeliveryCoins") >= 0 && PlayerPrefs.GetInt("PillDeliveryCoins") <= 2)
        {
            upgradeCoins[4].SetActive(true);
            upgradeDaimond[4].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("PillDeliveryCoins") >= 3 && PlayerPrefs.GetInt("PillDeliveryCoins") <= 5)
        {
            upgradeCoins[4].SetActive(false);
            upgradeDaimond[4].SetActive(true);
        }
        else
        {
            upgradeCoins[4].SetActive(false);
            upgradeDaimond[4].SetActive(false);
            // After the sixth purchase the counter is 6 and the description becomes the final
            // value.
            PlayerPrefs.SetString("upgradeDesp4", "Max 60");
        }
        // These three labels are rewritten on every click, including clicks that only opened
        // storePopUp.
        upgradeCoinLabel[4].text = Calculations(PlayerPrefs.GetString("upgradeCoinPrice4"));
        upgradeDesplabel[4].text = PlayerPrefs.GetString("upgradeDesp4");
        upgradeDiamondLabel[4].text = PlayerPrefs.GetString("upgradeDaimondPrice4");
    }

    /// <summary>
    /// Ladder of four tiers for PillEffect. Unlike the other two ladders, the value rises: coin
    /// tiers at 450000000 and 2200000000 set it to 15 and 20, and diamond tiers at 15 and 30 set it
    /// to 25 and 30. PillEffectCoins values 0 and 1 select coins.
    /// </summary>
    public void PillEffectCoinsClick()
    {
        if (PlayerPrefs.GetInt("PillEffectCoins") >= 0 && PlayerPrefs.GetInt("PillEffectCoins") <= 1)
        {
            // Only two coin tiers exist, so counter values 0 and 1 cover the whole coin phase.
            if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 450000000 && PlayerPrefs.GetInt("PillEffect1") == 0)
            {
                double val = double.Parse(PlayerPrefs.GetString("gameCoins"));
                val -= 450000000;
                PlayerPrefs.SetString("gameCoins", "" + val);
                gameCoinLabel.text = Calculations("" + PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("PillEffectCoins", (PlayerPrefs.GetInt("PillEffectCoins") + 1));
                PlayerPrefs.SetInt("PillEffect", 15);
                PlayerPrefs.SetInt("PillEffect1", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 2200000000 && PlayerPrefs.GetInt("PillEffect2") == 0)
            {
                // 2200000000 is larger than int.MaxValue, which is harmless here because the
                // comparison and the subtraction are done on the parsed double and the result is
                // saved as a string.
                double val = double.Parse(PlayerPrefs.GetString("gameCoins"));
                val -= 2200000000;
                PlayerPrefs.SetString("gameCoins", "" + val);
                gameCoinLabel.text = Calculations("" + PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("PillEffectCoins", (PlayerPrefs.GetInt("PillEffectCoins") + 1));
                PlayerPrefs.SetInt("PillEffect", 20);
                PlayerPrefs.SetInt("PillEffect2", 1);
            }
            else
            {
                // Reached when coins fall short of the next unowned coin tier.
                storePopUp.SetActive(true);
            }
        }
        else
        {
            //------------------------------------------Diamonds--------------------

            if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 15 && PlayerPrefs.GetInt("PillEffect3") == 0)
            {
                // The first diamond tier costs 15 and raises PillEffect to 25.
                double val = double.Parse(PlayerPrefs.GetString("gameDaimond"));
                val -= (15);
                PlayerPrefs.SetString("gameDaimond", "" + val);
                gameDiamondLabel.text = Calculations("" + PlayerPrefs.GetString("gameDaimond"));

                PlayerPrefs.SetInt("PillEffectCoins", (PlayerPrefs.GetInt("PillEffectCoins") + 1));
                PlayerPrefs.SetInt("PillEffect", 25);
                PlayerPrefs.SetInt("PillEffect3", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 30 && PlayerPrefs.GetInt("PillEffect4") == 0)
            {
                double val = double.Parse(PlayerPrefs.GetString("gameDaimond"));
                val -= 30;
                PlayerPrefs.SetString("gameDaimond", "" + val);
                gameDiamondLabel.text = Calculations("" + PlayerPrefs.GetString("gameDaimond"));

                PlayerPrefs.SetInt("PillEffectCoins", (PlayerPrefs.GetInt("PillEffectCoins") + 1));
                PlayerPrefs.SetInt("PillEffect", 30);
                PlayerPrefs.SetInt("PillEffect4", 1);
            }
            else
            {
                // Shown when diamonds are short or when both diamond tiers are already owned.
                storePopUp.SetActive(true);
            }
        }
        //----------------------------Upgrade PillCoins---------------
        if (PlayerPrefs.GetInt("PillEffectCoins") == 1)
        {
            // After one purchase the coin price key moves to the second tier. Counter values 2 and
            // 3 then switch to diamond prices of 15 and 30.
            PlayerPrefs.SetString("upgradeCoinPrice5", "2200000000");
            PlayerPrefs.SetString("upgradeDesp5", "15s -> 20s");
        }
        if (PlayerPrefs.GetInt("PillEffectCoins") == 2)
        {
            PlayerPrefs.SetString("upgradeDaimondPrice5", "15");
            PlayerPrefs.SetString("upgradeDesp5", "20s -> 25s");
        }
        if (PlayerPrefs.GetInt("PillEffectCoins") == 3)
        {
            PlayerPrefs.SetString("upgradeDaimondPrice5", "30");
            PlayerPrefs.SetString("upgradeDesp5", "25s -> 30s");
        }
        // Counter 0 or 1 shows the coin button and counter 2 or 3 shows the diamond button.
        if (PlayerPrefs.GetInt("PillEffectCoins") >= 0 && PlayerPrefs.GetInt("PillEffectCoins") <= 1)
        {
            upgradeCoins[5].SetActive(true);
            upgradeDaimond[5].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("PillEffectCoins") >= 2 && PlayerPrefs.GetInt("PillEffectCoins") <= 3)
        {
            upgradeCoins[5].SetActive(false);
            upgradeDaimond[5].SetActive(true);
        }
        else
        {
            upgradeCoins[5].SetActive(false);
            upgradeDaimond[5].SetActive(false);
            // At counter 4 or more, no button remains and the description shows the final 30s
            // value.
            PlayerPrefs.SetString("upgradeDesp5", "Max 30s");
        }
        // Row 5 of the shared UI arrays belongs to this ladder, just as rows 8 and 4 belong to the
        // two methods above. Each method writes only its own row.
        upgradeCoinLabel[5].text = Calculations(PlayerPrefs.GetString("upgradeCoinPrice5"));
        upgradeDesplabel[5].text = PlayerPrefs.GetString("upgradeDesp5");
        upgradeDiamondLabel[5].text = PlayerPrefs.GetString("upgradeDaimondPrice5");
    }
}
