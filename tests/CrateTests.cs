/*
 * Drives a launched game with Program.Run text commands. It finds objects with Scene.Find and
 * Play.Count and reads stored integers with Play.Int. The tests check that a tapped crate opens,
 * that an open panel blocks the tap, and that timed deliveries add crates.
 */
using UnityEngine;
using Xunit;

/// <summary>Opening crates and crates delivered on a timer.</summary>
public class CrateTests
{
    [Fact]
    public void TappingACrateOpensATierOneSharkWhereItWas()
    {
        Program p = Play.Launch();
        p.Run("wait 2");
        GameManager gm = p.gm;
        // The crate's x is taken before the tap, so the new tier-1 shark's x can be compared with
        // it to one decimal place.
        Vector3 crate = Scene.Find("box(Clone)").transform.localPosition;
        p.Run("tap box(Clone)");
        p.Run("wait 1");
        Assert.Null(Scene.Find("box(Clone)"));
        GameObject shark = Scene.Find("1");
        Assert.Equal(crate.x, shark.transform.localPosition.x, 1);
        // The shark sits two levels below the first sea's screen, with one object between them.
        Assert.Equal(gm.bg1Screen.transform, shark.transform.parent.parent);
        Assert.Equal("0.5 Coins/Sec", gm.gamePerSecondLabel.text);
        Assert.Equal(1, Play.Int("Surprise"));
        Assert.True(gm.newPopupNaewhal[0].activeSelf);
    }

    [Fact]
    public void ACrateBehindAnOpenPanelStaysShut()
    {
        Program p = Play.Launch();
        p.Run("wait 2");
        p.Run("click speciesPediaClick");
        p.Run("tap box(Clone)");
        p.Run("wait 1");
        Assert.NotNull(Scene.Find("box(Clone)"));
        Assert.Equal(0, Play.Int("Surprise"));
    }

    [Fact]
    public void NarwhalDeliveryBringsCratesUpToSixteen()
    {
        Program p = Play.Launch();
        p.Run("wait 30");
        Assert.Equal(1, Play.Int("boxcount"));
        p.Run("click UpgradeClick");
        p.Run("click NarwhalDeliveryCoinsClick");
        p.Run("wait 11");
        Assert.Equal(2, Play.Int("boxcount"));
        Assert.Equal(2, Play.Count(p.gm.bg1Screen, "box(Clone)"));
        // With boxcount forced to 16, twelve more seconds bring neither a higher count nor a third
        // crate on the screen.
        PlayerPrefs.SetInt("boxcount", 16);
        p.Run("wait 12");
        Assert.Equal(16, Play.Int("boxcount"));
        Assert.Equal(2, Play.Count(p.gm.bg1Screen, "box(Clone)"));
    }

    /// <summary>The Earth shop, left open by the tutorial, closes with its button and a
    /// delivered crate opens.</summary>
    [Fact]
    public void ClosingTheEarthShopLetsADeliveredCrateOpen()
    {
        Program p = LaunchTests.PastTutorial();
        p.Run("wait 12");
        p.Run("tap box(Clone)");
        Assert.Equal(1, Play.Int("Surprise"));
        p.Run("close speciesUpgradeOutfitShop");
        p.Run("tap box(Clone)");
        Assert.Equal(2, Play.Int("Surprise"));
    }
}
