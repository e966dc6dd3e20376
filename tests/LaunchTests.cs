/*
 * Each test starts the game through Play.Launch, feeds it host commands with Program.Run, and
 * checks label texts, saved values in PlayerPrefs and objects under the screens. A fresh launch
 * deletes the saved-values file, while Launch(false) restarts on what the previous run saved, so a
 * restart test must Quit first. PastTutorial is also used by ShopTests to begin from a finished
 * tutorial.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>The build's number formatting, the first launch and the restore.</summary>
public class LaunchTests
{
    [Fact]
    public void CalculationsAbbreviatesByDigitCount()
    {
        GameManager gm = Play.Launch().gm;
        Assert.Equal("3.00K", gm.Calculations("3000"));
        Assert.Equal("1.56K", gm.Calculations("1565"));
        Assert.Equal("999", gm.Calculations("999"));
        // Four digits take K with two decimals, three digits stay as written, and 1.5e20 comes out
        // as 150 with the BB suffix.
        Assert.Equal("150BB", gm.Calculations((1.5e20).ToString()));
    }

    [Fact]
    public void FirstLaunchShowsStartingBalancesOneCrateAndTheHand()
    {
        Program p = Play.Launch();
        StringWriter printed = new StringWriter();
        TextWriter console = Console.Out;
        // The host reports bad commands by printing, so output is captured here and put back
        // before the checks.
        Console.SetOut(printed);
        p.Run("wait 2");
        p.Run("jump");
        p.Run("tap nothing");
        Console.SetOut(console);
        GameManager gm = p.gm;
        Assert.Equal("3.00K", gm.gameCoinLabel.text);
        Assert.Equal("2.00K", gm.gameRubiesLabel.text);
        Assert.Equal("2000", gm.gameEggCostLabel.text);
        Assert.Equal("1", gm.gamesSunslabel.text);
        Assert.Equal(1, Play.Count(gm.bg1Screen, "box(Clone)"));
        Assert.True(gm.gamehandboxClick.activeSelf);
        Assert.Contains("error: unknown command jump", printed.ToString());
        Assert.Contains("error: no object named nothing", printed.ToString());
        // A further minute of play lets timed code run before checking that nothing logged an
        // error.
        p.Run("wait 60");
        Assert.Equal(0, Engine.errors);
    }

    /// <summary>Plays to the end of the first-run tutorial (the first Narwhal Delivery), so the
    /// save is kept.</summary>
    internal static Program PastTutorial()
    {
        Program p = Play.Launch();
        Play.Run(p, "wait 2", "tap box(Clone)", "wait 1", "click commonSharkCoin 0", "wait 1",
            "drag 1 1#2", "wait 1", "click mergePopupClose", "click UpgradeClick", "click NarwhalDeliveryCoinsClick", "wait 1");
        return p;
    }

    [Fact]
    public void ARestartBringsBackCoinsCountsAndCreatures()
    {
        Program p = PastTutorial();
        Assert.Equal(1, Play.Int("tutorialfinish"));
        double coins = Play.Number("gameCoins");
        p.Quit();
        GameManager gm = Play.Launch(false).gm;
        // At least rather than equal, since the restart may add coins of its own.
        Assert.True(Play.Number("gameCoins") >= coins);
        Assert.Equal(1, Play.Int("shark2"));
        Assert.Equal(1, Play.Count(gm.bg1Screen, "2"));
        Assert.Equal(1, Play.Int("NarwhalDeliveryFirstInstance"));
    }

    [Fact]
    public void BeforeTheTutorialEndsARestartStartsOver()
    {
        Program p = Play.Launch();
        p.Run("wait 2");
        p.Run("tap box(Clone)");
        p.Run("wait 1");
        p.Quit();
        // Although the file is kept, the crate's progress reads back as zero because the tutorial
        // never finished.
        Play.Launch(false);
        Assert.Equal(0, Play.Int("shark1"));
        Assert.Equal(0, Play.Int("Surprise"));
    }
}
