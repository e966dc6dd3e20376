/*
 * Checks pills and the alien ship with the same text commands. PillBeside and ShipWaiting build
 * the starting game for each group. Waits are sized from PillDelivery and PillEffect, read back
 * through Play.Int, so they always cover the game's own intervals.
 */
using UnityEngine;
using Xunit;

/// <summary>Pills dropped on sharks, and the alien ship that takes a shark for rubies.</summary>
public class PillShipTests
{
    /// <summary>A tier-2 shark in the first sea, Pill Delivery bought, and a pill of one colour
    /// dropped beside the shark as spwanPill drops it.</summary>
    static Program PillBeside(int colour)
    {
        Program p = LaunchTests.PastTutorial();
        PlayerPrefs.SetString("gameCoins", "20000");
        p.Run("click UpgradeClick");
        p.Run("click PillDeliveryCoinsClick");
        // The tests use the pills array by colour: 0 blue, 1 purple, 2 red and 3 yellow. The copy
        // is renamed pill so that commands can name it, and onlyonepill is set to 1 as a delivered
        // pill leaves it.
        GameObject pill = Object.Instantiate(p.gm.pills[colour], new Vector3(0f, 0f, 0f), Quaternion.identity);
        pill.transform.parent = p.gm.bg1Screen.transform;
        pill.name = "pill";
        PlayerPrefs.SetInt("onlyonepill", 1);
        return p;
    }

    [Fact]
    public void PillDeliveryDropsOnePillAtATime()
    {
        Program p = LaunchTests.PastTutorial();
        PlayerPrefs.SetString("gameCoins", "20000");
        p.Run("click UpgradeClick");
        p.Run("click PillDeliveryCoinsClick");
        // Each wait runs two seconds past the delivery interval; after a second interval there is
        // still one pill, not two.
        p.Run("wait " + (Play.Int("PillDelivery") + 2));
        Assert.Equal(1, Play.Count(p.gm.bg1Screen, "pill"));
        Assert.Equal(1, Play.Int("onlyonepill"));
        p.Run("wait " + (Play.Int("PillDelivery") + 2));
        Assert.Equal(1, Play.Count(p.gm.bg1Screen, "pill"));
    }

    [Fact]
    public void AYellowPillPaysFiveTimesTheTiersBenefit()
    {
        Program p = PillBeside(3);
        // Per-second income is set to zero so that only the pill changes the coins: with 1000
        // coins and a speciesBenifit1 of 20, the total must be 1100.
        PlayerPrefs.SetString("gamePerSecondValue", "0");
        double coins = Play.Number("gameCoins");
        p.Run("drag pill 2");
        Assert.Equal(coins + 5 * double.Parse(PlayerPrefs.GetString("speciesBenifit1")), Play.Number("gameCoins"));
        p.Run("wait " + (Play.Int("PillEffect") + 1));
        Assert.Equal(0, Play.Int("onlyonepill"));
    }

    [Fact]
    public void ABluePillGivesADiamondAfterItsEffectTime()
    {
        Program p = PillBeside(0);
        p.Run("drag pill 2");
        p.Run("wait 1");
        // No diamond arrives one second after the drop; it comes once PillEffect more seconds have
        // passed.
        Assert.Equal(0, Play.Number("gameDaimond"));
        p.Run("wait " + Play.Int("PillEffect"));
        Assert.Equal(1, Play.Number("gameDaimond"));
    }

    [Fact]
    public void APurplePillEvolvesTheShark()
    {
        Program p = PillBeside(1);
        p.Run("drag pill 2");
        p.Run("wait " + (Play.Int("PillEffect") + 1));
        Assert.Equal(0, Play.Count(p.gm.bg1Screen, "2"));
        Assert.Equal(1, Play.Count(p.gm.bg1Screen, "3"));
        Assert.Equal(1, Play.Int("shark3"));
    }

    [Fact]
    public void ARedPillPausesTheSharkUntilItsEffectEnds()
    {
        Program p = PillBeside(2);
        // A second tier 2 away from the first: the pill pauses the one it lands on.
        p.gm.commonInstantiateAwake(1);
        p.Run("wait 0.1");
        // The two tier 2s are placed far apart so the pill lands only on the second. Its tag reads
        // colorred while it is paused and 2 again afterwards.
        Scene.Find("2").transform.localPosition = new Vector3(-300f, -180f, 0f);
        Scene.Find("2#2").transform.localPosition = new Vector3(300f, 250f, 0f);
        p.Run("drag pill 2#2");
        Assert.False(Scene.Find("2").GetComponent<Shark2>().wait);
        GameObject shark = Scene.Find("2#2");
        Assert.True(shark.GetComponent<Shark2>().wait);
        Assert.Equal("colorred", shark.tag);
        p.Run("wait " + (Play.Int("PillEffect") + 1));
        Assert.False(shark.GetComponent<Shark2>().wait);
        Assert.Equal("2", shark.tag);
        Assert.Equal(0, Play.Int("onlyonepill"));
    }

    /// <summary>A save whose sharks call the ship (a tier 12 was seen), and the ship there.</summary>
    static Program ShipWaiting()
    {
        Program p = LaunchTests.PastTutorial();
        // After 61 seconds the ship and its bubble must both be showing before any test goes on.
        PlayerPrefs.SetInt("sharkstats12", 1);
        p.Run("wait 61");
        Assert.True(p.gm.alienShip.activeSelf);
        Assert.True(p.gm.alienShipBubble.activeSelf);
        return p;
    }

    [Fact]
    public void TheShipTakesTheAskedSharkForRubiesAndLeaves()
    {
        Program p = ShipWaiting();
        Assert.Equal("2", p.gm.alineWhatShark);
        double rubies = Play.Number("gameRubies");
        p.Run("drag 2 alienShip");
        // Giving the asked tier adds exactly 3000 rubies, and the relaunch with Launch(false)
        // opens with the alien tab shown.
        Assert.Equal(rubies + 3000, Play.Number("gameRubies"));
        Assert.Equal(1, Play.Int("CloseEncounters"));
        Assert.Equal(1, Play.Int("firstsharkGiven"));
        p.Run("wait 5");
        Assert.Equal(0, Play.Count(p.gm.bg1Screen, "2"));
        Assert.False(p.gm.alienShip.activeSelf);
        p.Quit();
        Assert.True(Play.Launch(false).gm.sharkpediaAlienTab.activeSelf);
    }

    [Fact]
    public void TheShipRefusesAnotherTier()
    {
        Program p = ShipWaiting();
        p.Run("click commonSharkCoin 0");
        double rubies = Play.Number("gameRubies");
        // A tier 1 offered instead of the asked tier leaves the rubies, the shark and
        // CloseEncounters as they were.
        p.Run("drag 1 alienShip");
        p.Run("wait 2");
        Assert.Equal(rubies, Play.Number("gameRubies"));
        Assert.Equal(1, Play.Count(p.gm.bg1Screen, "1"));
        Assert.Equal(0, Play.Int("CloseEncounters"));
    }
}
