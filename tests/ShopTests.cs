/*
 * Each test launches the game, fresh or past the tutorial through LaunchTests.PastTutorial, drives
 * it with host commands, and checks balances in PlayerPrefs, label texts and which popups are
 * active. Tests often write PlayerPrefs between commands to set a balance or counter, which the
 * game reads on its next click or tick. Restart fakes time away by rewriting the saved timestamp,
 * and most tests end with Engine.errors at zero.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>Shops, upgrades, eggs, timers and income.</summary>
public class ShopTests
{
    static readonly string[] upgrades = { "NarwhalDeliveryCoinsClick", "SubmarineCoinsClick", "CrateQualityCoinsClick",
        "PillDeliveryCoinsClick", "PillEffectCoinsClick", "NarwhalMagnetCoinsClick", "BigNarwhalMagnetCoinsClick",
        "FusionBarCoinsClick", "AtomicFeverCoinsClick", "AlienEggQualityCoinsClick", "HugeNarwhalMagnetCoinsClick" };

    [Fact]
    public void SpeciesShopBuysWithCoinsAndRefusesWhatCannotBePaid()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        p.Run("click commonSharkCoin 0");
        // Starting from 3000 coins, the first tier-1 shark costs 560 and the next price is 644,
        // that is 560 × 1.15.
        Assert.Equal(2440, Play.Number("gameCoins"));
        Assert.Equal(644, Play.Number("speciesCoinPrice0"));
        Assert.Equal("- 1 purchased", gm.speciesPurchasedLabel[0].text);
        Assert.Equal("0.5 Coins/Sec", gm.gamePerSecondLabel.text);
        Assert.Equal(1, Play.Count(gm.bg1Screen, "1"));

        // One coin short of 644: the buy is refused with the store popup and the balance is left
        // as it was.
        PlayerPrefs.SetString("gameCoins", "643");
        p.Run("click commonSharkCoin 0");
        Assert.True(gm.storePopUp.activeSelf);
        Assert.Equal(643, Play.Number("gameCoins"));

        // Diamonds must be more than the price: 1 diamond does not buy a 1-diamond shark.
        gm.storePopUp.SetActive(false);
        PlayerPrefs.SetString("gameDaimond", "1");
        p.Run("click commonSharkDaimond 0");
        Assert.True(gm.storePopUp.activeSelf);
        PlayerPrefs.SetString("gameDaimond", "2");
        p.Run("click commonSharkDaimond 0");
        // Two diamonds pay the 1-diamond price, leaving 1, and this species' purchase count
        // reaches 2.
        Assert.Equal(1, Play.Number("gameDaimond"));
        Assert.Equal(2, Play.Int("speciesPurchased0"));

        // With boxcount at 16 the buy opens NarwhalFullPopUp with its first area sprite instead.
        PlayerPrefs.SetInt("boxcount", 16);
        p.Run("click commonSharkCoin 0");
        Assert.True(gm.NarwhalFullPopUp.activeSelf && gm.AreaFullpopupSprites[0].activeSelf);
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void AnEggCostsRubiesAndTooFewRubiesDoNothing()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        p.Run("click eggBtnClick");
        p.Run("wait 0.5");
        // The 2000 starting rubies pay the 2000 egg exactly; the cost rises by one and the egg
        // animation appears on bgAlien1Screen.
        Assert.Equal(0, Play.Number("gameRubies"));
        Assert.Equal("2001", gm.gameEggCostLabel.text);
        Assert.Equal(1, Play.Count(gm.bgAlien1Screen, "eggAnimation(Clone)"));

        // With no rubies left the click changes nothing and, unlike a coin shortfall, does not
        // open the store.
        p.Run("click eggBtnClick");
        p.Run("wait 0.5");
        Assert.Equal(2001, Play.Number("eggCost"));
        Assert.False(gm.storePopUp.activeSelf);

        PlayerPrefs.SetString("gameRubies", "5000");
        // With egg at 16 the fourth area sprite shows and the rubies are not spent.
        PlayerPrefs.SetInt("egg", 16);
        p.Run("click eggBtnClick");
        Assert.True(gm.NarwhalFullPopUp.activeSelf && gm.AreaFullpopupSprites[3].activeSelf);
        Assert.Equal(5000, Play.Number("gameRubies"));
        Assert.Equal(0, Engine.errors);
    }

    /// <summary>An egg hatches into an alien that earns rubies every minute.</summary>
    [Fact]
    public void AnEggHatchesIntoAnAlienThatEarnsRubies()
    {
        Program p = LaunchTests.PastTutorial();
        p.Run("click marsClick");
        p.Run("wait 2");
        p.Run("click eggBtnClick");
        // Three seconds are enough for the egg to hatch: its animation is gone, 1.1 exists, and
        // alien1 and its popup flag are set.
        p.Run("wait 3");
        GameManager gm = p.gm;
        Assert.Equal(0, Play.Count(gm.bgAlien1Screen, "eggAnimation(Clone)"));
        Assert.NotNull(Scene.Find("1.1"));
        Assert.Equal(1, Play.Int("alien1"));
        Assert.Equal(1, Play.Int("alien1Popup"));
        Assert.Equal("1.9  Emeralds/Min", gm.gameRubiesPerSecondLabel.text);
        p.Quit();
        // After a restart the alien is placed again and the ruby rate is worked out anew.
        gm = Play.Launch(false).gm;
        Assert.Equal(1, Play.Count(gm.bgAlien1Screen, "1.1"));
        Assert.Equal("1.9  Emeralds/Min", gm.gameRubiesPerSecondLabel.text);
    }

    [Fact]
    public void EveryUpgradeRowBuysToItsMaximumAndAPoorPlayerGetsTheStore()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        p.Run("click UpgradeClick");
        Assert.Equal("200", gm.upgradeCoinLabel[1].text);
        // Row 1 takes 200 of the 3000 coins; its next price shows as 1.00K and its description
        // steps from 10s to 9s.
        p.Run("click NarwhalDeliveryCoinsClick");
        Assert.Equal(2800, Play.Number("gameCoins"));
        Assert.Equal("1.00K", gm.upgradeCoinLabel[1].text);
        Assert.Equal("(10s --> 9s)", gm.upgradeDesplabel[1].text);

        // With 100 coins and 100 rubies every row is too dear: each opens the store and the
        // combined balance stays at 200.
        foreach (string row in upgrades)
        {
            PlayerPrefs.SetString("gameCoins", "100");
            PlayerPrefs.SetString("gameRubies", "100");
            gm.storePopUp.SetActive(false);
            p.Run("click " + row);
            Assert.True(gm.storePopUp.activeSelf, row);
            Assert.Equal(200, Play.Number("gameCoins") + Play.Number("gameRubies"));
        }

        // With large balances, ten clicks per row go past each row's maximum; the counters stop at
        // the listed values, which include the earlier row-1 purchase, and the rows spent
        // 17126371500 coins, 695 diamonds and 183000 rubies.
        PlayerPrefs.SetString("gameCoins", "100000000000");
        PlayerPrefs.SetString("gameDaimond", "1000");
        PlayerPrefs.SetString("gameRubies", "1000000");
        foreach (string row in upgrades)
            for (int i = 0; i < 10; i++) p.Run("click " + row);
        Assert.Equal(82873628500, Play.Number("gameCoins"));
        Assert.Equal(305, Play.Number("gameDaimond"));
        Assert.Equal(817000, Play.Number("gameRubies"));
        Assert.Equal(new[] { 3, 9, 4, 60, 30, 3, 3, 40, 10, 5, 3 }, Array.ConvertAll(new[] { "NarwhalDelivery", "Submarine",
            "CrateQuality", "PillDelivery", "PillEffect", "NarwhalMagnet", "BigNarwhalMagnet", "FusionBar", "AtomicFever",
            "AlienEggQuality", "HugeNarwhalMagnet" }, Play.Int));

        // upgradeCommon shows the "Max" text UpgradeClick writes for a row bought out elsewhere.
        PlayerPrefs.SetInt("NarwhalDeliveryCoins", 8);
        // Blanking the saved description means the Max (3s) text checked next has to be written by
        // this click.
        PlayerPrefs.SetString("upgradeDesp1", "");
        p.Run("click UpgradeClick");
        Assert.Equal("Max (3s)", gm.upgradeDesplabel[1].text);
        Assert.False(gm.upgradeCoins[1].activeSelf || gm.upgradeDaimond[1].activeSelf);
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void AlienPanelsOpenOnlyOnTheAlienScreens()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        // Before marsClick the alien shop button does nothing.
        p.Run("click alienShopClick");
        Assert.False(gm.speciesUpgradeOutfitShopAlien.activeSelf);
        p.Run("click marsClick");
        p.Run("wait 2");
        p.Run("click alienShopClick");
        Assert.True(gm.speciesUpgradeOutfitShopAlien.activeSelf && gm.scrollShopAlien.activeSelf);
        p.Run("click alienUpgradeClick");
        Assert.True(gm.scrollUpgradeAlien.activeSelf && gm.upgradeCoins[10].activeSelf);
        Assert.Equal("3.00K", gm.upgradeCoinLabel[10].text);
        // The alien upgrade tab stays hidden until alien6Popup is set, and then shows with its
        // notify icon.
        Assert.False(gm.alienUpgradeTab.activeSelf);
        PlayerPrefs.SetInt("alien6Popup", 1);
        p.Run("click alienUpgradeTabClick");
        Assert.True(gm.alienUpgradeTab.activeSelf && gm.AlienupgradeNotifyIcon.activeSelf);
        p.Run("click totalAllAlienClose");
        Assert.False(gm.speciesUpgradeOutfitShopAlien.activeSelf);
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void SpecialFoodDoublesIncomeUntilItsCountdownEnds()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        p.Run("click commonSharkCoin 0");
        PlayerPrefs.SetString("gameDaimond", "4");
        // Four diamonds are short of the five-diamond price, so neither the balance nor the 0.5
        // income changes.
        p.Run("click SpecialFoodCoinsClick");
        Assert.Equal(4, Play.Number("gameDaimond"));
        Assert.Equal(0.5, Play.Number("gamePerSecondValue"));

        PlayerPrefs.SetString("gameDaimond", "9");
        p.Run("click SpecialFoodCoinsClick");
        Assert.Equal(4, Play.Number("gameDaimond"));
        // Nine diamonds pay 5, and income doubles from 0.5 to 1 coin a second.
        Assert.Equal("1 Coins/Sec", gm.gamePerSecondLabel.text);
        p.Run("wait 2");
        SpecialFoodTimer timer = UnityEngine.Object.FindObjectOfType(typeof(SpecialFoodTimer)) as SpecialFoodTimer;
        // The countdown starts at two hours and shows 01 : 59 : 58 after two seconds.
        Assert.Equal("01 : 59 : 58", timer.submarinePopUpLabel.text);

        // Setting the counter to 1 makes it run out within the next wait: income drops back,
        // specialfood clears and the diamond button returns.
        timer.counterValue = 1;
        p.Run("wait 3");
        Assert.Equal("0.5 Coins/Sec", gm.gamePerSecondLabel.text);
        Assert.Equal(0, Play.Int("specialfood"));
        Assert.True(gm.specialFoodDaimond.activeSelf);
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void TheSubmarinePaysForTimeAwayUpToItsCap()
    {
        Program p = Restart(LaunchTests.PastTutorial(), 1000);
        // Without the Submarine upgrade, time away brings no popup.
        Assert.False(p.gm.submarinePopUp.activeSelf);

        p.Run("click UpgradeClick");
        p.Run("click SubmarineCoinsClick");
        p.Run("wait 1");
        double rate = Play.Number("gamePerSecondValue");
        double coins = Play.Number("gameCoins");
        p = Restart(p, 1000);
        Assert.True(p.gm.submarinePopUp.activeSelf);
        // The payment is the income for the seconds away, with a range allowing up to three
        // seconds more than the 1000 faked.
        Assert.InRange(Play.Number("gameCoins") - coins, 1000 * rate, 1003 * rate);

        p.Run("wait 100");
        coins = Play.Number("gameCoins");
        p = Restart(p, 1000);
        Assert.InRange(Play.Number("gameCoins") - coins, 1000 * rate, 1003 * rate);

        coins = Play.Number("gameCoins");
        p = Restart(p, 36000);
        // Ten hours away pay only 7200 seconds of income, and the popup shows that amount in the
        // Calculations format.
        Assert.InRange(Play.Number("gameCoins") - coins, 7200 * rate, 7201 * rate);
        Assert.Equal(p.gm.Calculations((7200 * rate).ToString()), (UnityEngine.Object.FindObjectOfType(typeof(CountDownTimer)) as CountDownTimer).submarinePopUpLabel.text);
        Assert.Equal(0, Engine.errors);
    }

    /// <summary>Closes the app, and starts it again that many seconds later.</summary>
    static Program Restart(Program p, double seconds)
    {
        // Quitting first writes the save; the timestamp is then replaced with now minus the given
        // seconds, as DateTime.ToBinary, and flushed so the next launch reads it.
        p.Quit();
        PlayerPrefs.SetString("sysString", DateTime.Now.AddSeconds(-seconds).ToBinary().ToString());
        PlayerPrefs.Save();
        return Play.Launch(false);
    }

    [Fact]
    public void CoinsComeInEverySecondWithTheTitanBonus()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        p.Run("click commonSharkCoin 0");
        p.Run("click commonSharkCoin 0");
        double coins = Play.Number("gameCoins");
        p.Run("wait 10");
        // Two tier-1 sharks at 0.5 each bring exactly 10 coins in ten seconds.
        Assert.Equal(10, Play.Number("gameCoins") - coins);

        PlayerPrefs.SetString("gamePerSecondValue", "1000");
        PlayerPrefs.SetString("titanBonus", "10");
        coins = Play.Number("gameCoins");
        p.Run("wait 1");
        // With titanBonus at 10, a rate of 1000 pays 1100 in one second, and the Narwhal Bank
        // achievement shows.
        Assert.Equal(1100, Play.Number("gameCoins") - coins);
        Assert.Equal("Narwhal Bank", gm.achivementLabel.text);
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void ASharkDropsCoinsAndATapPaysOnlyOnItsBeat()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        PlayerPrefs.SetString("gameCoins", "20000");
        // 20000 coins buy species 3, which appears under the name 4.
        p.Run("click commonSharkCoin 3");
        double coins = Play.Number("gameCoins");
        p.Run("click 4:pooptime");
        p.Run("click 4:pooptime");
        // Two pooptime ticks pay 10 and show the first poop; a tap on the shark then pays 10 more.
        Assert.Equal(10, Play.Number("gameCoins") - coins);
        Assert.True(Scene.Find("4").GetComponent<SharkPoop4>().poop[0].activeSelf);
        p.Run("click 4:sharkClick");
        Assert.Equal(20, Play.Number("gameCoins") - coins);

        p.Run("click 4:pooptime");
        p.Run("click 4:sharkClick");
        // After a single tick the tap pays nothing, and the two taps count towards FastFingers.
        Assert.Equal(20, Play.Number("gameCoins") - coins);
        Assert.Equal(2, Play.Int("FastFingers"));

        // Left alone, the shark drops on ticks 2 and 4 of each five seconds: 40 coins in ten, and
        // the income.
        coins = Play.Number("gameCoins");
        p.Run("wait 10");
        Assert.Equal(40 + 10 * Play.Number("gamePerSecondValue"), Play.Number("gameCoins") - coins);
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void SharksSwimOnceTheTutorialLetsThem()
    {
        Program p = Play.Launch();
        p.Run("click commonSharkCoin 0");
        Transform still = Scene.Find("1").transform;
        p.Run("wait 3");
        // Before tutorial4 is set, a bought shark stays where it was placed.
        Assert.Equal(new Vector3(0f, 0f, 0f), still.localPosition);

        PlayerPrefs.SetInt("tutorial4", 1);
        p.Run("click commonSharkCoin 0");
        Transform swimmer = Scene.Find("1#2").transform;
        Vector3 start = swimmer.localPosition;
        p.Run("wait 3");
        Assert.NotEqual(start, swimmer.localPosition);
        // With tutorial4 set the second shark moves and keeps within 325 either side of centre.
        Assert.InRange(swimmer.localPosition.x, -325f, 325f);
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void AFullFusionBarDoublesIncomeForTheAtomicFever()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        PlayerPrefs.SetInt("levelIndi", 57);
        p.Run("click commonSharkCoin 0");
        p.Run("click commonSharkCoin 0");
        p.Run("drag 1 1#2");
        p.Run("wait 0.5");
        // From levelIndi 57, one fusion moves the bar to 58 steps of 6.55 in x scale.
        Assert.Equal(58 * 6.55f, gm.levelIndicatorBar.transform.localScale.x, 2);

        p.Run("click commonSharkCoin 0");
        p.Run("click commonSharkCoin 0");
        p.Run("drag 1 1#2");
        p.Run("wait 1.5");
        // The next fusion fills the bar: it resets to zero, FusionTime is set and income doubles
        // from 3 to 6 in red.
        Assert.Equal(1, Play.Int("FusionTime"));
        Assert.Equal(0f, gm.levelIndicatorBar.transform.localScale.x);
        Assert.Equal(6, Play.Number("gamePerSecondValue"));
        Assert.Equal(new Color(1, 0, 0), gm.gamePerSecondLabel.color);
        p.Run("wait 5");
        // Five seconds later the fever is over and income is back to 3.
        Assert.Equal(3, Play.Number("gamePerSecondValue"));
        Assert.Equal(0, Play.Int("doublepoop"));
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void TheWatchAdButtonComesBackAMinuteAfterTheTutorial()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        p.Run("wait 61");
        // Before the tutorial ends the watch-ad button stays hidden, even after a minute.
        Assert.False(gm.watchadObject.activeSelf);
        p.Run("click UpgradeClick");
        p.Run("click NarwhalDeliveryCoinsClick");
        p.Run("wait 58");
        Assert.False(gm.watchadObject.activeSelf);
        p.Run("wait 3");
        // Finishing the tutorial with the row-1 purchase brings the button back between 58 and 61
        // seconds later.
        Assert.True(gm.watchadObject.activeSelf);
        Assert.Equal(0, Engine.errors);
    }
}
