/*
 * Opens the upgrade panel and sells the inner narwhal delivery upgrade, keeping all progress,
 * prices and descriptions in PlayerPrefs. UpgradeClick switches the shared shop panel to the
 * upgrade tab, fills each row's labels from stored strings, and for each tracked upgrade shows the
 * coin button, the diamond button or neither, based on a stored level counter.
 * NarwhalDeliveryCoinsClick spends coins or diamonds, raises that counter, writes the next tier's
 * price and description, and refreshes row 1 in place. The strings it writes are what UpgradeClick
 * reads the next time the panel opens. Two coroutines show tutorial hand hints after a delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Shows the upgrade tab and sets every row's button state from its saved level counter; the
    /// same counter ranges decide which currency the matching purchase handler charges.
    /// </summary>
    public void UpgradeClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so the first open stores 1.
        PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
        gamehandtutorialtoupgrade.SetActive(false);
        speciesUpgradeOutfitShop.SetActive(true);
        scrollSpecies.SetActive(false);
        scrollUpgrade.SetActive(true);
        scrollShop.SetActive(false);
        scrollOutfit.SetActive(false);
        // Of the first four tab objects, only index 1 is hidden here.
        tabsActiveDeactive[0].SetActive(true);
        tabsActiveDeactive[1].SetActive(false);
        tabsActiveDeactive[2].SetActive(true);
        tabsActiveDeactive[3].SetActive(true);
        scrollOutfitPreview.SetActive(false);
        speciesUpgradeOutfitShopTitans.SetActive(false);
        speciesUpgradeOutfitShopAlien.SetActive(false);
        upgradeNotifyIcon.SetActive(false);
        // The loop runs to upgradeCoinLabel.Length, so upgradeDiamondLabel and upgradeDesplabel
        // must be at least as long or the indexing throws. Keys are built by appending the index,
        // e.g. "upgradeCoinPrice3" for row 3.
        for (int i = 0; i < upgradeCoinLabel.Length; i++)
        {
            // Only the coin price passes through Calculations; the diamond price and description
            // are shown as stored.
            upgradeCoinLabel[i].text = Calculations(PlayerPrefs.GetString("upgradeCoinPrice" + i));
            upgradeDiamondLabel[i].text = PlayerPrefs.GetString("upgradeDaimondPrice" + i);
            upgradeDesplabel[i].text = PlayerPrefs.GetString("upgradeDesp" + i);
        }
        //speical food upgrade button
        if (PlayerPrefs.GetInt("specialfood") == 1)
        {
            // A stored value of exactly 1 selects the coin button; any other value, including the
            // unset default 0, selects the diamond button.
            specialFoodDaimond.SetActive(false);
            specialFoodCoins.SetActive(true);
        }
        else
        {
            specialFoodDaimond.SetActive(true);
            specialFoodCoins.SetActive(false);
        }
        //inner narwhal delivery upgrade
        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") >= 0 && PlayerPrefs.GetInt("NarwhalDeliveryCoins") <= 5)
        {
            // Each block below follows one pattern: a low counter range shows the coin button, the
            // next range shows the diamond button, and anything above shows neither and stores a
            // max description. For this row, 0–5 is coins and 6–7 is diamonds, so a counter of 6
            // shows the diamond button and 8 reaches the max branch. A negative counter also falls
            // into the max branch, since every range starts at 0.
            upgradeCoins[1].SetActive(true);
            upgradeDaimond[1].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") >= 6 && PlayerPrefs.GetInt("NarwhalDeliveryCoins") <= 7)
        {
            upgradeCoins[1].SetActive(false);
            upgradeDaimond[1].SetActive(true);
        }
        else
        {
            upgradeCoins[1].SetActive(false);
            upgradeDaimond[1].SetActive(false);
            // The label loop above has already run, so this text reaches the row's label only when
            // the label is next filled from PlayerPrefs.
            PlayerPrefs.SetString("upgradeDesp1", "Max (3s)");
        }
        //submarine upgrade
        if (PlayerPrefs.GetInt("SubmarineCoins") >= 0 && PlayerPrefs.GetInt("SubmarineCoins") <= 5)
        {
            // Submarine: 0–5 coins, 6–8 diamonds, 9 or more is max.
            upgradeCoins[2].SetActive(true);
            upgradeDaimond[2].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("SubmarineCoins") >= 6 && PlayerPrefs.GetInt("SubmarineCoins") <= 8)
        {
            upgradeCoins[2].SetActive(false);
            upgradeDaimond[2].SetActive(true);
        }
        else
        {
            upgradeCoins[2].SetActive(false);
            upgradeDaimond[2].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp2", "6 hrs is maximum");
        }
        //crate quality upgrade
        if (PlayerPrefs.GetInt("CrateQualityCoins") == 0)
        {
            // Crate quality has a single coin tier at 0, then diamonds for 1–3 and max from 4.
            upgradeCoins[3].SetActive(true);
            upgradeDaimond[3].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("CrateQualityCoins") >= 1 && PlayerPrefs.GetInt("CrateQualityCoins") <= 3)
        {
            upgradeCoins[3].SetActive(false);
            upgradeDaimond[3].SetActive(true);
        }
        else
        {
            upgradeCoins[3].SetActive(false);
            upgradeDaimond[3].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp3", "5 is maximum");
        }
        //pill delivery upgrade
        if (PlayerPrefs.GetInt("PillDeliveryCoins") >= 0 && PlayerPrefs.GetInt("PillDeliveryCoins") <= 2)
        {
            // Pill delivery: 0–2 coins, 3–5 diamonds, 6 or more is max.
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
            PlayerPrefs.SetString("upgradeDesp4", "Max 60");
        }
        //pill effect upgrade
        if (PlayerPrefs.GetInt("PillEffectCoins") >= 0 && PlayerPrefs.GetInt("PillEffectCoins") <= 1)
        {
            // Pill effect: 0–1 coins, only 2 uses diamonds, 3 or more is max.
            upgradeCoins[5].SetActive(true);
            upgradeDaimond[5].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("PillEffectCoins") == 2)
        {
            upgradeCoins[5].SetActive(false);
            upgradeDaimond[5].SetActive(true);
        }
        else
        {
            upgradeCoins[5].SetActive(false);
            upgradeDaimond[5].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp5", "Max 30s");
        }
        //inner narwhal magnet upgrade
        if (PlayerPrefs.GetInt("NarwhalMagnetCoins") >= 0 && PlayerPrefs.GetInt("NarwhalMagnetCoins") <= 2)
        {
            // Inner narwhal magnet: 0–2 coins, 3–5 diamonds, 6 or more is max.
            upgradeCoins[6].SetActive(true);
            upgradeDaimond[6].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("NarwhalMagnetCoins") >= 3 && PlayerPrefs.GetInt("NarwhalMagnetCoins") <= 5)
        {
            upgradeCoins[6].SetActive(false);
            upgradeDaimond[6].SetActive(true);
        }
        else
        {
            upgradeCoins[6].SetActive(false);
            upgradeDaimond[6].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp6", "Max 3s");
        }
        //BiG narwhal magnet upgrade
        if (PlayerPrefs.GetInt("BigNarwhalMagnetCoins") >= 0 && PlayerPrefs.GetInt("BigNarwhalMagnetCoins") <= 2)
        {
            // Big narwhal magnet: 0–2 coins, 3–4 diamonds, 5 or more is max.
            upgradeCoins[7].SetActive(true);
            upgradeDaimond[7].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("BigNarwhalMagnetCoins") >= 3 && PlayerPrefs.GetInt("BigNarwhalMagnetCoins") <= 4)
        {
            upgradeCoins[7].SetActive(false);
            upgradeDaimond[7].SetActive(true);
        }
        else
        {
            upgradeCoins[7].SetActive(false);
            upgradeDaimond[7].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp7", "Max 3s");
        }
        //fusion bar upgrade
        if (PlayerPrefs.GetInt("FusionBarCoins") >= 0 && PlayerPrefs.GetInt("FusionBarCoins") <= 4)
        {
            // Fusion bar: 0–4 coins, 5–9 diamonds, 10 or more is max.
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
            upgradeCoins[8].SetActive(false);
            upgradeDaimond[8].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp8", "Max 40");
        }
        //atomic fever upgrade
        if (PlayerPrefs.GetInt("AtomicFeverCoins") >= 0 && PlayerPrefs.GetInt("AtomicFeverCoins") <= 2)
        {
            // Atomic fever: 0–2 coins, 3–4 diamonds, 5 or more is max.
            upgradeCoins[9].SetActive(true);
            upgradeDaimond[9].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("AtomicFeverCoins") >= 3 && PlayerPrefs.GetInt("AtomicFeverCoins") <= 4)
        {
            upgradeCoins[9].SetActive(false);
            upgradeDaimond[9].SetActive(true);
        }
        else
        {
            upgradeCoins[9].SetActive(false);
            upgradeDaimond[9].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp9", "Max 10s");
        }
        //huge narwhal magnet upgrade
        if (PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") >= 0 && PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") <= 1)
        {
            // This row uses index 11; the button objects at indices 0 and 10 are not toggled by
            // this method, though the label loop still fills those rows' labels.
            upgradeCoins[11].SetActive(true);
            upgradeDaimond[11].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") >= 2 && PlayerPrefs.GetInt("HugeNarwhalMagnetCoins") <= 4)
        {
            upgradeCoins[11].SetActive(false);
            upgradeDaimond[11].SetActive(true);
        }
        else
        {
            upgradeCoins[11].SetActive(false);
            upgradeDaimond[11].SetActive(false);
            PlayerPrefs.SetString("upgradeDesp11", "Max 3s");
        }
        //tooltip gamemenu and narwhal gamemenu and narwhaldelivery
        if (PlayerPrefs.GetInt("tutorial7") == 0)
        {
            // Runs once: setting tutorial7 to 1 keeps later opens from repeating the hint and the
            // tab reset below.
            StartCoroutine(tutorialupdradeClick(0.5f));
            PlayerPrefs.SetInt("tutorial7", 1);
            upgradeTabitems[1].SetActive(true);
            // Resets the tab item to its parent's origin so it is in view when the hint appears.
            upgradeTabitems[1].transform.localPosition = new Vector3(0, 0, 0);
        }
        // Called last, after every row's buttons and labels are set.
        upgradeCommon();
    }

    /// <summary>
    /// Waits the given seconds, then shows the upgrade hint hand. It must be started with
    /// StartCoroutine, and Unity stops it if this object is disabled or destroyed before the wait
    /// ends, in which case the hand stays hidden.
    /// </summary>
    IEnumerator tutorialupdradeClick(float wait)
    {
        yield return new WaitForSeconds(wait);
        gamehandtutorialupdradeClick.SetActive(true);
    }

    /// <summary>
    /// Started only after the first delivery purchase while tutorial8 is 0, so its hint follows the
    /// upgrade hint that purchase hides.
    /// </summary>
    IEnumerator tutorialupdradetabclickClick(float wait)
    {
        yield return new WaitForSeconds(wait);
        gamehandtutorialtopurchasesharkclose.SetActive(true);
    }

    /// <summary>
    /// Buys one level of the delivery upgrade. Each of the eight tiers has its own one-time flag,
    /// NarwhalDelivery1 to NarwhalDelivery8, and the else-if chain takes the first tier whose flag
    /// is 0 and whose cost the balance covers. Because costs rise, an unaffordable lowest open tier
    /// makes every later test fail too, and the store popup opens. Example: with tier 1 bought and
    /// 1500 coins, tier 2 matches, leaving 500 coins and raising the counter by one.
    /// </summary>
    public void NarwhalDeliveryCoinsClick()
    {
        // Same range as UpgradeClick uses for this row's coin button, so the currency charged
        // matches the button shown.
        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") >= 0 && PlayerPrefs.GetInt("NarwhalDeliveryCoins") <= 5)
        {
            // gameCoins is stored as text and parsed on every test; it must hold a string
            // double.Parse accepts in the current culture, or the call throws.
            if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 200 && PlayerPrefs.GetInt("NarwhalDelivery1") == 0)
            {
                var gameCoins = double.Parse(PlayerPrefs.GetString("gameCoins")) - 200;
                PlayerPrefs.SetString("gameCoins", gameCoins.ToString());
                gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("NarwhalDeliveryCoins", PlayerPrefs.GetInt("NarwhalDeliveryCoins") + 1);
                // Each tier stores a value one lower than the tier before: 10 here, then 9 down to
                // 3 at tier 8. It matches the left number of the description written below for the
                // new counter, e.g. "(10s --> 9s)" after this purchase.
                PlayerPrefs.SetInt("NarwhalDelivery", 10);
                PlayerPrefs.SetInt("NarwhalDelivery1", 1);
                PlayerPrefs.SetInt("NarwhalDeliveryFirstInstance", 1);
                // The first delivery purchase also closes the tutorial: it hides the upgrade hint,
                // schedules the next one, and marks tutorialfinish.
                if (PlayerPrefs.GetInt("tutorial8") == 0)
                {
                    gamehandtutorialupdradeClick.SetActive(false);
                    StartCoroutine(tutorialupdradetabclickClick(0.5f));
                    PlayerPrefs.SetInt("tutorial8", 1);
                    PlayerPrefs.SetInt("tutorialfinish", 1);
                    upgradeTabitems[1].SetActive(true);
                    upgradeTabitems[1].transform.localPosition = new Vector3(0, 0, 0);
                }
            }
            else if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 1000 && PlayerPrefs.GetInt("NarwhalDelivery2") == 0)
            {
                var gameCoins = double.Parse(PlayerPrefs.GetString("gameCoins")) - 1000;
                PlayerPrefs.SetString("gameCoins", gameCoins.ToString());
                gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("NarwhalDeliveryCoins", PlayerPrefs.GetInt("NarwhalDeliveryCoins") + 1);
                PlayerPrefs.SetInt("NarwhalDelivery", 9);
                PlayerPrefs.SetInt("NarwhalDelivery2", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 10000 && PlayerPrefs.GetInt("NarwhalDelivery3") == 0)
            {
                var gameCoins = double.Parse(PlayerPrefs.GetString("gameCoins")) - 10000;
                PlayerPrefs.SetString("gameCoins", gameCoins.ToString());
                gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("NarwhalDeliveryCoins", PlayerPrefs.GetInt("NarwhalDeliveryCoins") + 1);
                PlayerPrefs.SetInt("NarwhalDelivery", 8);
                PlayerPrefs.SetInt("NarwhalDelivery3", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 100000 && PlayerPrefs.GetInt("NarwhalDelivery4") == 0)
            {
                var gameCoins = double.Parse(PlayerPrefs.GetString("gameCoins")) - 100000;
                PlayerPrefs.SetString("gameCoins", gameCoins.ToString());
                gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("NarwhalDeliveryCoins", PlayerPrefs.GetInt("NarwhalDeliveryCoins") + 1);
                PlayerPrefs.SetInt("NarwhalDelivery", 7);
                PlayerPrefs.SetInt("NarwhalDelivery4", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 1000000 && PlayerPrefs.GetInt("NarwhalDelivery5") == 0)
            {
                var gameCoins = double.Parse(PlayerPrefs.GetString("gameCoins")) - 1000000;
                PlayerPrefs.SetString("gameCoins", gameCoins.ToString());
                gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("NarwhalDeliveryCoins", PlayerPrefs.GetInt("NarwhalDeliveryCoins") + 1);
                PlayerPrefs.SetInt("NarwhalDelivery", 6);
                PlayerPrefs.SetInt("NarwhalDelivery5", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 10000000 && PlayerPrefs.GetInt("NarwhalDelivery6") == 0)
            {
                var gameCoins = double.Parse(PlayerPrefs.GetString("gameCoins")) - 10000000;
                PlayerPrefs.SetString("gameCoins", gameCoins.ToString());
                gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
                PlayerPrefs.SetInt("NarwhalDeliveryCoins", PlayerPrefs.GetInt("NarwhalDeliveryCoins") + 1);
                PlayerPrefs.SetInt("NarwhalDelivery", 5);
                PlayerPrefs.SetInt("NarwhalDelivery6", 1);
            }
            else
            {
                // No coin tier was affordable among the unbought ones.
                storePopUp.SetActive(true);
            }
        }
        else
        {
            // Counter values of 6 or more, or below 0, are charged in diamonds: 20 for tier 7 and
            // 40 for tier 8.
            if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 20 && PlayerPrefs.GetInt("NarwhalDelivery7") == 0)
            {
                var gameDaimond = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 20;
                PlayerPrefs.SetString("gameDaimond", gameDaimond.ToString());
                gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
                PlayerPrefs.SetInt("NarwhalDeliveryCoins", PlayerPrefs.GetInt("NarwhalDeliveryCoins") + 1);
                PlayerPrefs.SetInt("NarwhalDelivery", 4);
                PlayerPrefs.SetInt("NarwhalDelivery7", 1);
            }
            else if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 40 && PlayerPrefs.GetInt("NarwhalDelivery8") == 0)
            {
                var gameDaimond = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 40;
                PlayerPrefs.SetString("gameDaimond", gameDaimond.ToString());
                gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
                PlayerPrefs.SetInt("NarwhalDeliveryCoins", PlayerPrefs.GetInt("NarwhalDeliveryCoins") + 1);
                PlayerPrefs.SetInt("NarwhalDelivery", 3);
                PlayerPrefs.SetInt("NarwhalDelivery8", 1);
            }
            else
            {
                // No diamond tier was affordable among the unbought ones.
                storePopUp.SetActive(true);
            }
        }

        // These checks run whether or not a purchase happened and key on the counter as it now
        // stands, writing the price of the next tier. Example: after tier 1 the counter is 1 and
        // 1000 is stored, the cost tier 2 charges; at counter 5 the stored 10000000 matches tier
        // 6.
        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") == 1)
        {
            PlayerPrefs.SetString("upgradeCoinPrice" + 1, "" + 1000);
            PlayerPrefs.SetString("upgradeDesp1", "" + "(10s --> 9s)");

        }
        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") == 2)
        {
            PlayerPrefs.SetString("upgradeCoinPrice" + 1, "" + 10000);
            PlayerPrefs.SetString("upgradeDesp1", "" + "(9s --> 8s)");

        }
        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") == 3)
        {
            PlayerPrefs.SetString("upgradeCoinPrice" + 1, "" + 100000);
            PlayerPrefs.SetString("upgradeDesp1", "" + "(8s --> 7s)");

        }
        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") == 4)
        {
            PlayerPrefs.SetString("upgradeCoinPrice" + 1, "" + 1000000);
            PlayerPrefs.SetString("upgradeDesp1", "" + "(7s --> 6s)");

        }
        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") == 5)
        {
            PlayerPrefs.SetString("upgradeCoinPrice" + 1, "" + 10000000);
            PlayerPrefs.SetString("upgradeDesp1", "" + "(6s --> 5s)");

        }
        // From here the diamond price key is written, and the coin price key keeps its last value.
        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") == 6)
        {
            PlayerPrefs.SetString("upgradeDaimondPrice" + 1, "" + 20);
            PlayerPrefs.SetString("upgradeDesp1", "" + "(5s --> 4s)");

        }
        // Counter 7 stores 40, the cost of tier 8, the last tier.
        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") == 7)
        {
            PlayerPrefs.SetString("upgradeDaimondPrice" + 1, "" + 40);
            PlayerPrefs.SetString("upgradeDesp1", "" + "(4s --> 3s)");

        }
        // Repeats UpgradeClick's button logic for row 1 so the panel reflects the purchase without
        // being reopened.
        if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") >= 0 && PlayerPrefs.GetInt("NarwhalDeliveryCoins") <= 5)
        {
            upgradeCoins[1].SetActive(true);
            upgradeDaimond[1].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("NarwhalDeliveryCoins") >= 6 && PlayerPrefs.GetInt("NarwhalDeliveryCoins") <= 7)
        {
            upgradeCoins[1].SetActive(false);
            upgradeDaimond[1].SetActive(true);
        }
        else
        {
            upgradeCoins[1].SetActive(false);
            upgradeDaimond[1].SetActive(false);
            // Counter 8 means both diamond tiers are bought.
            PlayerPrefs.SetString("upgradeDesp1", "Max (3s)");
        }
        // Refreshes only row 1's three labels from the values just stored, using Calculations for
        // the coin price as the panel-opening loop does.
        upgradeCoinLabel[1].text = "" + Calculations("" + PlayerPrefs.GetString("upgradeCoinPrice1"));
        upgradeDesplabel[1].text = "" + PlayerPrefs.GetString("upgradeDesp1");
        upgradeDiamondLabel[1].text = "" + PlayerPrefs.GetString("upgradeDaimondPrice" + 1);

    }
}
