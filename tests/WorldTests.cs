// Worlds, titans, recreation, outfits, sharkpedia, achievements, tutorial, settings, store,
// notifications, links, the save wipe and the popup close handlers,
// driven through the host's commands on a scene built as `dotnet run --project play` builds it.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test launches the game through Play and reads back saved values, screen objects and printed
/// output. The constructor sends Engine.output into lines, and Dispose sends it back to the
/// console. xUnit builds a new instance for every test, so each test starts with an empty list.
/// Engine.output is static, so running tests in parallel would mix their output; the assembly
/// attribute in Play.cs turns that off.
/// </summary>
public class WorldTests : IDisposable
{
    /// <summary>
    /// Every line the engine printed during this test, in order. Some tests clear it partway so
    /// later assertions see only what followed.
    /// </summary>
    readonly List<string> lines = new List<string>();

    /// <summary>
    /// Must run before Play.Launch so that lines also holds what the game prints at startup.
    /// </summary>
    public WorldTests() { Engine.output = lines.Add; }

    /// <summary>
    /// Restores console output for whatever runs after the test.
    /// </summary>
    public void Dispose() { Engine.output = Console.WriteLine; }

    [Fact]
    public void WorldSwitchShowsItsScreenAfterTheWarpAndAnInterstitial()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        // A world switch takes effect only after a wait. Straight after the click, the Mars screen
        // is still hidden.
        Play.Run(p, "click marsClick");
        Assert.False(gm.bgAlien1Screen.activeSelf);
        Play.Run(p, "wait 1.1");
        Assert.True(gm.bgAlien1Screen.activeSelf && gm.mars.activeSelf && gm.MusicClips[3].activeSelf);
        Assert.False(gm.bg1Screen.activeSelf);
        // The first completed world switch stores tutorial16 = 1.
        Assert.Equal(1, Play.Int("tutorial16"));
        Play.Run(p, "click titansClick", "wait 1.1");
        Assert.True(gm.titansScreen.activeSelf && gm.titanbar.activeSelf);
        Assert.False(gm.bgAlien1Screen.activeSelf);
        // Leaving the titans before the first Atuna: nothing happens, no ad.
        Play.Run(p, "click earthClick", "wait 1.1");
        Assert.True(gm.titansScreen.activeSelf);
        Assert.False(gm.bg1Screen.activeSelf);
        // Owning the first Atuna is simulated by writing its saved flag directly. After that, the
        // move back to Earth goes through.
        PlayerPrefs.SetInt("Atuna1", 1);
        Play.Run(p, "click earthClick", "wait 1.1");
        Assert.True(gm.bg1Screen.activeSelf && gm.earth.activeSelf);
        Assert.False(gm.titansScreen.activeSelf);
        // Interstitials: one for Mars, one for the titans and one for the successful Earth switch
        // make 3. The blocked Earth attempt showed none.
        Assert.Equal(3, lines.Count(l => l.Contains("interstitial") && l.EndsWith("shown")));
        // Earth chosen within the titans' warp second: the titans stay away.
        Play.Run(p, "click titansClick", "click earthClick", "wait 2.2");
        Assert.True(gm.bg1Screen.activeSelf);
        Assert.False(gm.titansScreen.activeSelf);
        Play.Run(p, "click sliderUpandDown");
        Assert.Equal(1, Play.Int("slider"));
        // Every test ends by checking that the engine counted no errors during the whole run.
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void TitanCostsSunsAndRaisesTheCoinBonus()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        // A fresh launch starts with 1 sun.
        Play.Run(p, "click titansClick", "wait 1.1", "click TitansSpeciesClick");
        // Elmera needs 2 suns, there is 1: nothing is bought.
        Play.Run(p, "click ElmeraClick");
        Assert.Equal(1, Play.Number("totalsuns"));
        Assert.Equal(0, Play.Int("Elmera1"));
        Assert.False(gm.NewTitanPopup.activeSelf);
        // Atuna is affordable: suns go from 1 to 0, titanBonus becomes 10, and the per-second
        // label gains the "+ 10 %" suffix.
        Play.Run(p, "click AtunaClick");
        Assert.Equal(0, Play.Number("totalsuns"));
        Assert.Equal("0", gm.gamesSunslabel.text);
        Assert.Equal(10, Play.Number("titanBonus"));
        Assert.EndsWith("+ 10 %", gm.gamePerSecondLabel.text);
        // The new-titan popup appears only once the titans list is closed.
        Play.Run(p, "click totalAllTitansClose");
        Assert.True(gm.NewTitanPopup.activeSelf);
        Assert.Equal("Atuna", gm.newTitannameLabel.text);
        // With 14 suns, buying Sela and then a second Atuna spends all 14 and raises titanBonus
        // from 10 to 40.
        PlayerPrefs.SetString("totalsuns", "14");
        Play.Run(p, "click SelaClick", "click AtunaClick");
        Assert.Equal(0, Play.Number("totalsuns"));
        Assert.Equal(40, Play.Number("titanBonus"));
        Assert.Equal(1, Play.Int("Atuna2"));
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void RecreateUniverseEmptiesTheSeaPaysAndPlaysTheMovie()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        // One tap on the crate plus a second's wait leaves one object named "1" under the Earth
        // screen.
        Play.Run(p, "tap box(Clone)", "wait 1");
        Assert.Equal(1, Play.Count(gm.bg1Screen, "1"));
        PlayerPrefs.SetString("gameCoins", "90000");
        PlayerPrefs.SetInt("stars", 3);
        // Choosing No changes nothing: no recreation is counted and the 3 stars stay.
        Play.Run(p, "click recreteUniverseClick", "click recreteUniverseNoClick");
        Assert.False(gm.recreateUniversePopup.activeSelf);
        Assert.Equal(0, Play.Int("totalrecreation"));
        Assert.Equal(3, Play.Int("stars"));
        // Yes closes the popup and starts the movie at once. The wipe shows only after the wait.
        Play.Run(p, "click recreteUniverseClick", "click recreteUniverseYesClick");
        Assert.Contains("Movie: doomsday.mp4", lines);
        Assert.False(gm.recreateUniversePopup.activeSelf);
        Play.Run(p, "wait 6");
        Assert.Equal(0, Play.Count(gm.bg1Screen, "1"));
        // After recreation the counter is 1, while stars, shark1 and boxcount are 0. Suns are 2,
        // diamonds 5 and per-second income 0. Coins go from 90000 back to 3000, which the label
        // formats as "3.00K".
        Assert.Equal(new[] { 1, 0, 0, 0 }, new[] { Play.Int("totalrecreation"), Play.Int("stars"), Play.Int("shark1"), Play.Int("boxcount") });
        Assert.Equal(new double[] { 2, 3000, 5, 0 }, new[] { Play.Number("totalsuns"), Play.Number("gameCoins"), Play.Number("gameDaimond"), Play.Number("gamePerSecondValue") });
        Assert.Equal("3.00K", gm.gameCoinLabel.text);
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void OutfitIsTriedBoughtOnceWornAndRemoved()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        // These flags skip the outfit lock and mark the first two sharks as discovered, leaving
        // the third undiscovered.
        foreach (string key in new[] { "tutorial7", "shark1Popup", "shark2Popup" }) PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.SetString("gameDaimond", "2");
        Play.Run(p, "click OutfitClick");
        Assert.True(gm.scrollOutfit.activeSelf && gm.sharkOutfitObjects[0].activeSelf);
        // Trying shows the hat on the shark but does not store it as worn.
        Play.Run(p, "click DetectiveHatTryClick");
        Assert.True(gm.shark1Outfits[8].activeSelf);
        Assert.Equal(0, Play.Int("sharks0c8"));
        // Too little: angel halo costs 50000 coins, there are 3000.
        Play.Run(p, "click angelhaloClick");
        Assert.True(gm.storePopUp.activeSelf);
        Assert.Equal(3000, Play.Number("gameCoins"));
        // Buying the detective hat takes 1 of the 2 diamonds, then marks it purchased and worn,
        // which shows its use slot and the remove button.
        Play.Run(p, "click storePopupNoClick", "click DetectiveHatClick");
        Assert.Equal(1, Play.Number("gameDaimond"));
        Assert.Equal(new[] { 1, 1 }, new[] { Play.Int("ispurchaseds0c8"), Play.Int("sharks0c8") });
        Assert.True(gm.outfitUse[2].activeSelf && gm.outfitRemoveBtn.activeSelf);
        // Bought twice: the store popup opens, nothing is charged.
        Play.Run(p, "click DetectiveHatClick");
        Assert.True(gm.storePopUp.activeSelf);
        Assert.Equal(1, Play.Number("gameDaimond"));
        // Removing clears the worn flag. Use puts the hat back without charging again.
        Play.Run(p, "click outfitRemoveClick");
        Assert.False(gm.shark1Outfits[8].activeSelf);
        Assert.Equal(0, Play.Int("sharks0c8"));
        Play.Run(p, "click DetectiveHatUseClick");
        Assert.True(gm.shark1Outfits[8].activeSelf);
        Assert.Equal(1, Play.Int("sharks0c8"));
        // Next stops before the undiscovered third shark, Back at the first.
        Play.Run(p, "click OutfitNextClick", "click OutfitNextClick");
        Assert.True(gm.sharkOutfitObjects[1].activeSelf);
        Play.Run(p, "click OutfitBackClick", "click OutfitBackClick");
        Assert.True(gm.sharkOutfitObjects[0].activeSelf);
        Assert.False(gm.sharkOutfitObjects[1].activeSelf);
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void SharkpediaPagesStopAtUndiscoveredSpeciesAndAtBothEnds()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        PlayerPrefs.SetInt("shark1Popup", 1);
        PlayerPrefs.SetInt("shark2Popup", 1);
        // Only two sharks are discovered. Going back from the first Earth page stays there, and
        // the Earth tab replaces the alien one.
        Play.Run(p, "click speciesPediaClick", "click sharkpediaAlienTabClick", "click sharkpediaEarthBackClick");
        Assert.True(gm.speciesPedia.activeSelf && gm.sharkpediaEarthTabObject.activeSelf && gm.sharkpediaEarthObjects[0].activeSelf);
        Assert.False(gm.sharkpediaAlienTabObject.activeSelf);
        // The second Next is refused because shark three is undiscovered, so page 1 stays.
        Play.Run(p, "click sharkpediaEarthNextClick", "click sharkpediaEarthNextClick");
        Assert.True(gm.sharkpediaEarthObjects[1].activeSelf);
        Assert.False(gm.sharkpediaEarthObjects[2].activeSelf);
        Play.Run(p, "click sharkpediaEarthBackClick");
        Assert.True(gm.sharkpediaEarthObjects[0].activeSelf);
        // Discovering 19 sharks and 6 titans gives 25 Earth pages, indexes 0 to 24. The 11 aliens
        // give alien pages 0 to 10.
        for (int n = 1; n <= 19; n++) PlayerPrefs.SetInt("shark" + n + "Popup", 1);
        foreach (string titan in new[] { "Atuna", "Ova", "Elmera", "Odes", "Rubus", "Sela" }) PlayerPrefs.SetInt(titan + "1", 1);
        for (int n = 1; n <= 11; n++) PlayerPrefs.SetInt("alien" + n + "Popup", 1);
        // Thirty clicks are more than enough. Paging stops at index 24 and the Next button hides.
        for (int i = 0; i < 30; i++) Play.Run(p, "click sharkpediaEarthNextClick");
        Assert.True(gm.sharkpediaEarthObjects[24].activeSelf);
        Assert.False(gm.sharkpediaEarthNext.activeSelf);
        Play.Run(p, "click sharkpediaAlienTabClick");
        Assert.True(gm.sharkpediaAlienTabObject.activeSelf && gm.sharkpediaAlienObjects[0].activeSelf);
        for (int i = 0; i < 15; i++) Play.Run(p, "click sharkpediaAlienNextClick");
        Assert.True(gm.sharkpediaAlienObjects[10].activeSelf);
        Assert.False(gm.sharkpediaMarsNext.activeSelf);
        Play.Run(p, "click sharkpediaAlienBackClick");
        Assert.True(gm.sharkpediaAlienObjects[9].activeSelf);
        // Going back to the Earth tab reopens its first page, not the last one viewed.
        Play.Run(p, "click sharkpediaEarthTabClick");
        Assert.True(gm.sharkpediaEarthObjects[0].activeSelf && gm.sharkpediaEarthTabObject.activeSelf);
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void AchievementPopupPaysOneDiamondAfterOk()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        // About 30 seconds of play unlocks the "Patience" achievement and saves achivement15 = 1.
        Play.Run(p, "wait 31");
        Assert.True(gm.AchivementPopupOkay.activeSelf);
        Assert.Equal("Patience", gm.achivementLabel.text);
        Assert.Equal(1, Play.Int("achivement15"));
        // OK hides the popup, but the diamond arrives only after a further delay: 0 right away, 1
        // two seconds later.
        Play.Run(p, "click AchivementPopupOkayClick");
        Assert.False(gm.AchivementPopupOkay.activeSelf);
        Assert.Equal(0, Play.Number("gameDaimond"));
        Play.Run(p, "wait 2");
        Assert.Equal(1, Play.Number("gameDaimond"));
        Assert.Equal("1", gm.gameDiamondLabel.text);
        // Once unlocked, it does not come back.
        Play.Run(p, "wait 31");
        Assert.False(gm.AchivementPopupOkay.activeSelf);
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void TutorialLeadsFromTheFirstCrateToTheFirstDelivery()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        // A fresh save starts with the hand pointing at the crate.
        Assert.True(gm.gamehandboxClick.activeSelf);
        Play.Run(p, "tap box(Clone)", "wait 1");
        Assert.True(gm.newPopupNaewhal[0].activeSelf && gm.gamehandspecieswaitclick.activeSelf);
        Assert.False(gm.gamehandboxClick.activeSelf);
        // Collecting a coin and then dragging "1" onto "1#2" merges the two, and the merge popup
        // follows.
        Play.Run(p, "click commonSharkCoin 0", "wait 1", "drag 1 1#2", "wait 1");
        Assert.True(gm.mergePopup.activeSelf);
        Play.Run(p, "click mergePopupClose", "wait 1");
        Assert.True(gm.gamehandtutorialtoupgrade.activeSelf);
        // Outfits stay shut until the upgrade step.
        Play.Run(p, "click OutfitClick");
        Assert.False(gm.scrollOutfit.activeSelf);
        // Clicking the delivery upgrade ends the tutorial by setting tutorial7, tutorial8 and
        // tutorialfinish together.
        Play.Run(p, "click UpgradeClick", "wait 1");
        Assert.False(gm.gamehandtutorialtoupgrade.activeSelf);
        Assert.True(gm.gamehandtutorialupdradeClick.activeSelf);
        Play.Run(p, "click NarwhalDeliveryCoinsClick");
        Assert.Equal(new[] { 1, 1, 1 }, new[] { Play.Int("tutorial7"), Play.Int("tutorial8"), Play.Int("tutorialfinish") });
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void SoundAndMusicOffSurviveARestartOnceTheTutorialIsDone()
    {
        Program p = Play.Launch();
        // Before the tutorial ends, Sound off is not saved, so after a restart "sound" still reads
        // 0.
        Play.Run(p, "click SoundOff");
        p.Quit();
        p = Play.Launch(false);
        Assert.Equal(0, Play.Int("sound"));
        PlayerPrefs.SetInt("tutorialfinish", 1);
        // A saved value of 1 means off. The on buttons become visible so the player can switch
        // back.
        Play.Run(p, "click SoundOff", "click MusicOff");
        Assert.True(p.gm.soundon.activeSelf && p.gm.musicon.activeSelf);
        p.Quit();
        p = Play.Launch(false);
        Assert.Equal(new[] { 1, 1 }, new[] { Play.Int("sound"), Play.Int("music") });
        // On restart the saved off values are applied: the camera's AudioSource is disabled and
        // the music object is hidden.
        Assert.False(p.gm.cam.GetComponent<AudioSource>().enabled);
        Assert.False(p.gm.mainaud.activeSelf);
        Play.Run(p, "click SoundOn", "click MusicOn");
        Assert.True(p.gm.cam.GetComponent<AudioSource>().enabled && p.gm.mainaud.activeSelf);
        Assert.Equal(new[] { 0, 0 }, new[] { Play.Int("sound"), Play.Int("music") });
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void StorePopupYesOpensTheShopAndTheStoreStaysUnpaid()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        // At launch the store prints an empty catalogue line.
        Assert.Contains("[0 items]", lines);
        // Before the tutorial is done, Yes only closes the popup.
        gm.storePopUp.SetActive(true);
        Play.Run(p, "click storePopupYesClick");
        Assert.False(gm.storePopUp.activeSelf || gm.scrollShop.activeSelf);
        PlayerPrefs.SetInt("tutorialfinish", 1);
        gm.storePopUp.SetActive(true);
        Play.Run(p, "click storePopupYesClick");
        Assert.False(gm.storePopUp.activeSelf);
        // Once the tutorial is done, Yes opens the shop. No purchase or diamond is recorded just
        // by opening it.
        Assert.True(gm.speciesUpgradeOutfitShop.activeSelf && gm.scrollShop.activeSelf);
        Assert.Equal(0, Play.Int("purchasednoadsSE"));
        Assert.Equal(0, Play.Number("gameDaimond"));
        Assert.Equal(0, Engine.errors);
    }

    /// <summary>
    /// Collects the first number after "Notification in " from each matching line, in print order.
    /// Example: "Notification in 10800 ..." gives 10800. A line whose first word is not a number
    /// makes long.Parse throw.
    /// </summary>
    static long[] Delays(List<string> lines)
    {
        const string prefix = "Notification in ";
        return lines.Where(l => l.StartsWith(prefix)).Select(l => long.Parse(l.Substring(prefix.Length).Split(' ')[0])).ToArray();
    }

    [Fact]
    public void LaunchCancelsThenSchedulesComeBackAndSubmarineNotifications()
    {
        Program p = Play.Launch();
        // Cancelling is printed before any scheduling line.
        Assert.Equal("Notifications cancelled", lines.First(l => l.StartsWith("Notification")));
        // No submarine: its notification is scheduled with no delay.
        Assert.Equal(new long[] { 259200, 604800, 950400, 0 }, Delays(lines));
        PlayerPrefs.SetInt("tutorialfinish", 1);
        // With the tutorial done and Submarine at 3, the fourth delay becomes 10800 seconds, which
        // is three hours.
        PlayerPrefs.SetInt("Submarine", 3);
        p.Quit();
        // Clearing here lets Delays see only the relaunch's lines. The launch's return value is
        // not needed.
        lines.Clear();
        Play.Launch(false);
        Assert.Equal(new long[] { 259200, 604800, 950400, 10800 }, Delays(lines));
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void RateFeedbackLikeAndEachMoreGamesLinkPrintTheirTarget()
    {
        Program p = Play.Launch();
        // Drops the startup output so the list below must match exactly, in click order.
        lines.Clear();
        Play.Run(p, "click rateUs", "click feedback", "click LikeUs");
        Assert.Equal(new[] { "Review page opened", "OpenURL: https://forms.example/feedback", "OpenURL: https://social.example/studio/" }, lines);
        lines.Clear();
        Play.Run(p, "click moreGamesClick");
        Assert.True(p.gm.moreGamesPopup.activeSelf);
        // Reflection collects every public GameManager method whose name starts with "moreGames",
        // except the open and close handlers, and clicks each one.
        string[] links = typeof(GameManager).GetMethods().Select(m => m.Name)
            .Where(n => n.StartsWith("moreGames") && n != "moreGamesClick" && n != "moreGamesPopupClose").ToArray();
        foreach (string link in links) Play.Run(p, "click " + link);
        Assert.Equal(8, links.Length);
        // Eight handlers and eight distinct targets show that no two links share one.
        Assert.Equal(8, lines.Where(l => l.StartsWith("OpenURL: http://bit.ly/")).Distinct().Count());
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void ResetWipesTheSaveAndQuits()
    {
        Program p = Play.Launch();
        // Finishing the tutorial lets Sound off be saved, so the wipe has a key to delete.
        PlayerPrefs.SetInt("tutorialfinish", 1);
        Play.Run(p, "click SoundOff");
        Play.Run(p, "click Reset");
        Assert.True(Engine.quitRequested);
        Assert.False(PlayerPrefs.HasKey("tutorialfinish") || PlayerPrefs.HasKey("sound"));
        p.Quit();
        p = Play.Launch(false);
        // After the wipe the missing key reads as 0. Coins are back at the starting 3000 and the
        // first tutorial hand returns.
        Assert.Equal(0, Play.Int("sound"));
        Assert.Equal(3000, Play.Number("gameCoins"));
        Assert.True(p.gm.gamehandboxClick.activeSelf);
        Assert.Equal(0, Engine.errors);
    }

    [Fact]
    public void EachCloseHandlerHidesItsPopup()
    {
        Program p = Play.Launch();
        GameManager gm = p.gm;
        // Each pair is a close handler and the popup it must hide.
        var popups = new (string close, GameObject popup)[]
        {
            ("NewNarwhalPopupClose", gm.NewNarwhalPopup), ("NewAlienNarwhalPopupClose", gm.alienNarwhalPopup),
            ("mergePopupClose", gm.mergePopup), ("holynarwhalPopupClose", gm.holynarwhalPopup),
            ("NarwhalFullPopUpclose", gm.NarwhalFullPopUp), ("FusionbarpopupClose", gm.fusionBarPopUp),
            ("alienArrivePopupClose", gm.alienArrivePopup), ("NewTitanPopupClose", gm.NewTitanPopup),
            ("totalAllTitanspopupClose", gm.TitanPopup), ("AchivementPopupOkayClick", gm.AchivementPopupOkay),
            ("storePopupNoClick", gm.storePopUp), ("recreteUniverseNoClick", gm.recreateUniversePopup),
            ("moreGamesPopupClose", gm.moreGamesPopup), ("feedbackClose", gm.inlinewebView),
        };
        // Each popup is forced open first. Passing the handler name as the message means a failure
        // names the handler.
        foreach (var (close, popup) in popups)
        {
            popup.SetActive(true);
            Play.Run(p, "click " + close);
            Assert.False(popup.activeSelf, close);
        }
        // The titan tutorial popup follows only the first new-titan popup.
        gm.NewTitanPopup.SetActive(true);
        Play.Run(p, "click NewTitanPopupClose");
        Assert.False(gm.TitanPopup.activeSelf);
        Assert.Equal(1, Play.Int("tutorial14"));
        Assert.Equal(0, Engine.errors);
    }
}
