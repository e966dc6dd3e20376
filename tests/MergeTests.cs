/*
 * Checks merging through the same text commands, where a name such as 1#2 picks the second object
 * called 1. Most cases start from Restart, which quits a game past the tutorial, writes the given
 * integers into the save and launches again, so the game starts from them.
 */
using UnityEngine;
using Xunit;

/// <summary>Merging creatures by dragging, the magnets and the tier-18 star.</summary>
public class MergeTests
{
    /// <summary>A save past the tutorial with extra values, as if the app had been closed.</summary>
    static Program Restart(params (string key, int value)[] values)
    {
        // The middle launch only loads the save so values can be written into it. Save puts them
        // in the file that the last launch starts from, and one second of play passes before the
        // test goes on.
        LaunchTests.PastTutorial().Quit();
        Play.Launch(false);
        foreach ((string key, int value) in values) PlayerPrefs.SetInt(key, value);
        PlayerPrefs.Save();
        Program p = Play.Launch(false);
        p.Run("wait 1");
        return p;
    }

    [Fact]
    public void TwoTierOneSharksMergeIntoATierTwo()
    {
        Program p = Play.Launch();
        p.Run("wait 2");
        p.Run("tap box(Clone)");
        p.Run("wait 1");
        p.Run("click commonSharkCoin 0");
        p.Run("drag 1 1#2");
        p.Run("wait 1");
        GameManager gm = p.gm;
        Assert.Equal(0, Play.Count(gm.bg1Screen, "1"));
        Assert.Equal(1, Play.Count(gm.bg1Screen, "2"));
        Assert.Equal(0, Play.Int("shark1"));
        Assert.Equal(1, Play.Int("shark2"));
        Assert.Equal(1, Play.Int("sharkmerge"));
        Assert.True(gm.mergePopup.activeSelf);
        Assert.Equal(1, Play.Int("levelIndi"));
        // Six more seconds leave the new tier 2 in place.
        p.Run("wait 6");
        Assert.Equal(1, Play.Count(gm.bg1Screen, "2"));
    }

    [Fact]
    public void OnlyOnePairMergesWhenMoreOverlap()
    {
        Program p = Play.Launch();
        // Four coin clicks give four tier 1s, and one drag merges one pair, so 4 − 2 = 2 tier 1s
        // and one tier 2 remain.
        for (int i = 0; i < 4; i++) p.Run("click commonSharkCoin 0");
        Assert.Equal(4, Play.Count(p.gm.bg1Screen, "1"));
        p.Run("drag 1 1#2");
        p.Run("wait 1");
        Assert.Equal(2, Play.Count(p.gm.bg1Screen, "1"));
        Assert.Equal(1, Play.Count(p.gm.bg1Screen, "2"));
        Assert.Equal(2, Play.Int("shark1"));
    }

    [Fact]
    public void SharksOfDifferentTiersDoNotMerge()
    {
        // boxcount 2 matches the two saved sharks, and shark3 staying at 0 shows that no merge
        // took place.
        Program p = Restart(("shark1", 1), ("shark2", 1), ("shark3", 0), ("boxcount", 2));
        p.Run("drag 1 2");
        p.Run("wait 1");
        Assert.Equal(1, Play.Count(p.gm.bg1Screen, "1"));
        Assert.Equal(1, Play.Count(p.gm.bg1Screen, "2"));
        Assert.Equal(0, Play.Int("shark3"));
    }

    [Fact]
    public void TwoTierOneAliensMergeOnMars()
    {
        Program p = Restart(("alien1", 2), ("firstsharkGiven", 1));
        p.Run("click marsClick");
        p.Run("wait 2");
        Assert.True(p.gm.bgAlien1Screen.activeSelf);
        p.Run("drag 1.1 1.1#2");
        p.Run("wait 1");
        Assert.Equal(0, Play.Count(p.gm.bgAlien1Screen, "1.1"));
        Assert.Equal(1, Play.Count(p.gm.bgAlien1Screen, "1.2"));
        Assert.Equal(1, Play.Int("alien2"));
        // Engine.errors counts Debug.LogError calls, so the Mars merge must log none.
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void AMagnetMergesAPairInItsSeaAfterItsInterval()
    {
        Program p = Restart(("shark2", 2), ("boxcount", 3));
        PlayerPrefs.SetString("gameCoins", "100000");
        p.Run("click UpgradeClick");
        p.Run("click NarwhalMagnetCoinsClick");
        // The magnet's interval in seconds is read back from the save. Two seconds before it the
        // pair is still there, and one second after it the pair has become a tier 3.
        int interval = Play.Int("NarwhalMagnet");
        p.Run("wait " + (interval - 2));
        Assert.Equal(2, Play.Count(p.gm.bg1Screen, "2"));
        p.Run("wait 3");
        Assert.Equal(0, Play.Count(p.gm.bg1Screen, "2"));
        Assert.Equal(1, Play.Int("shark3"));
    }

    [Fact]
    public void TwoTierEighteenSharksMakeAStarAndOpenTheFourthSea()
    {
        Program p = Restart(("shark18", 2), ("boxcount2", 2));
        GameManager gm = p.gm;
        // The third sea is shown by switching the screens directly rather than through the game's
        // buttons.
        gm.bg1Screen.SetActive(false);
        gm.bg3Screen.SetActive(true);
        p.Run("wait 1");
        p.Run("drag 18 18#2");
        p.Run("wait 1");
        Assert.Equal(1, Play.Int("stars"));
        Assert.Equal(0, Play.Count(gm.bg3Screen, "18"));
        // The star takes both tier 18s and resets boxcount2 from 2 to 0; five seconds later the
        // fourth sea has replaced the third.
        Assert.Equal(0, Play.Int("boxcount2"));
        p.Run("wait 5");
        Assert.True(gm.bg4Screen.activeSelf);
        Assert.False(gm.bg3Screen.activeSelf);
    }

    /// <summary>A release merges only the pair holding the creature the player carried.</summary>
    [Fact]
    public void OnlyTheCarriedSharkMergesOnARelease()
    {
        Program p = Restart(("shark2", 2), ("boxcount", 2));
        // Both tier 2s are put on one point, and a tap on the panel carries neither, so they stay
        // unmerged as two.
        Scene.Find("2").transform.position = Scene.Find("2#2").transform.position = new Vector3(200f, 100f, 0f);
        p.Run("tap mainPanel");
        Assert.Equal(2, Play.Count(p.gm.bg1Screen, "2"));
        GameObject pill = Object.Instantiate(p.gm.pills[3], new Vector3(0f, 0f, 0f), Quaternion.identity);
        pill.transform.parent = p.gm.bg1Screen.transform;
        pill.name = "pill";
        PlayerPrefs.SetInt("onlyonepill", 1);
        // Dropping a pill on one of the overlapping pair must not merge it either.
        p.Run("drag pill 2");
        Assert.Equal(2, Play.Count(p.gm.bg1Screen, "2"));
        p.Run("wait " + (Play.Int("PillEffect") + 1));
        Assert.Equal(0, Play.Int("onlyonepill"));
        // An edge bounce leaves a shark's collider off until the next release, and a press finds
        // no creature through it.
        p.Run("tap mainPanel");
        p.Run("drag 2 2#2");
        p.Run("wait 1");
        Assert.Equal(1, Play.Int("shark3"));
    }

    /// <summary>A tier-6 alien pair kept by a full second alien area clears its key when
    /// it separates, so the popup stays closed and the pair merges once there is room.</summary>
    [Fact]
    public void AnAlienPairKeptByAFullAreaMergesOnceThereIsRoom()
    {
        Program p = Restart(("alien6", 2), ("aliencount", 2), ("aliencount1", 16), ("firstsharkGiven", 1));
        p.Run("click marsClick");
        p.Run("wait 2");
        p.Run("drag 1.6 1.6#2");
        p.Run("wait 1");
        Assert.True(p.gm.NarwhalFullPopUp.activeSelf);
        // The pair is moved apart, the popup is closed and a second passes, to check that the
        // popup does not come back. With aliencount1 lowered to 15, the same drag then merges.
        Scene.Find("1.6").transform.position = new Vector3(-250f, -150f, 0f);
        Scene.Find("1.6#2").transform.position = new Vector3(250f, 150f, 0f);
        p.Run("wait 1");
        p.Run("click NarwhalFullPopUpclose");
        p.Run("wait 1");
        Assert.False(p.gm.NarwhalFullPopUp.activeSelf);
        PlayerPrefs.SetInt("aliencount1", 15);
        p.Run("drag 1.6 1.6#2");
        p.Run("wait 1");
        Assert.Equal(1, Play.Int("alien7"));
    }

    /// <summary>A magnet passes over a pair whose next sea is full.</summary>
    [Fact]
    public void AMagnetPassesOverAPairWhoseNextSeaIsFull()
    {
        Program p = Restart(("shark3", 2), ("shark6", 2), ("boxcount", 5), ("boxcount1", 16),
            ("NarwhalMagnetActivate", 1), ("NarwhalMagnet", 3));
        // With a three-second interval, ten seconds let the tier-3 pair merge while the tier-6
        // pair stays, since boxcount1 is 16, and no full popup opens.
        p.Run("wait 10");
        Assert.Equal(1, Play.Int("shark4"));
        Assert.Equal(2, Play.Int("shark6"));
        Assert.False(p.gm.NarwhalFullPopUp.activeSelf);
    }
}
