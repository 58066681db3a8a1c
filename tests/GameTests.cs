using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// The game's first scene (EntryPoint and its start button) and the stage result panel, driven
/// through the example's GameScene as the scene and the prefabs join them.
/// </summary>
public class GameTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test saves into its own empty folder and a
    /// first Start finds no save.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "gametests-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Captured before the constructor overwrites them, so Dispose can put them back; an unset
    /// variable reads as null, and writing null back removes it again.
    /// </summary>
    readonly string lang = Environment.GetEnvironmentVariable("LANG");
    readonly string noFill = Environment.GetEnvironmentVariable("ADS_NO_FILL");
    GameScene scene;

    /// <summary>
    /// Account.Instance is shared by all tests, so its fields carry over from earlier tests unless
    /// Start or the test itself sets them.
    /// </summary>
    static Account Ac { get { return Account.Instance; } }

    public GameTests()
    {
        // Set before any scene is built, so every save and load in this test goes to the temporary
        // folder.
        Application.persistentDataPath = dir;
        // A fixed locale gives the language "US" by default; the language theory changes LANG
        // after this and before its Start.
        Environment.SetEnvironmentVariable("LANG", "en_US.UTF-8");
        Environment.SetEnvironmentVariable("ADS_NO_FILL", null);
        // Cleared so a later assertion on the scene name only sees scenes this test asked for.
        SceneManager.lastLoaded = null;
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("LANG", lang);
        Environment.SetEnvironmentVariable("ADS_NO_FILL", noFill);
        UnityPurchasing.SetApproval(false);
        // The folder only exists once something has been saved, hence the check.
        if (Directory.Exists(dir)) Directory.Delete(dir, true);
    }

    /// <summary>Builds the first scene and runs its first frame (Awake, then Start); returns the log.</summary>
    string Start(bool adsFill = true)
    {
        // Set before the scene is built so it is in place for the first frame; null removes the
        // variable.
        Environment.SetEnvironmentVariable("ADS_NO_FILL", adsFill ? null : "1");
        AdMgr.Instance.nativeAd = null;
        // Only these fields are reset; jewels, item counts and the bought and sign-in flags keep
        // their values, so a second Start in the same test must reload them from the save.
        Ac.m_mapstars.Clear();
        Ac.m_adstate.Clear();
        Ac.Select_StageNum = 0;
        Ac.Last_ClearStageNum = 0;
        Ac.Move_Scene_Type = 0;
        // A new GameScene for each call, while the Account and the save folder persist, so calling
        // Start twice models a second launch.
        scene = new GameScene();
        return Log(() =>
        {
            Host.Reset();
            scene.Build();
            Host.Frame();
        });
    }

    /// <summary>Opens the result panel as the stage scene does.</summary>
    GameClearPanel Result(string args)
    {
        Assert.True(scene.Command("result", args));
        return scene.Result;
    }

    /// <summary>
    /// Swaps the console writer for a buffer and returns what the action printed; the finally block
    /// puts the old writer back even when the action throws.
    /// </summary>
    static string Log(Action action)
    {
        TextWriter old = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try { action(); }
        finally { Console.SetOut(old); }
        return log.ToString();
    }

    static GameObject Obj(Panel panel, string path)
    {
        return panel.transform.Find("Group_Content/" + path).gameObject;
    }

    static int Gauge(GameClearPanel panel)
    {
        // The gauge is read as the width of its sprite: 100 per filled step in the expectations
        // below.
        return Obj(panel, "Gage").GetComponent<UISprite>().width;
    }

    static bool[] Colliders(GameClearPanel panel)
    {
        // The six native-ad parts whose colliders the shop turns off and back on together.
        return new[] { "topIcon", "img", "icon", "title", "txt", "adOn/btn" }
            .Select(p => Obj(panel, "NativeAD/" + p).GetComponent<BoxCollider>().enabled).ToArray();
    }

    // ---- EntryPoint ----

    [Fact]
    public void FirstStartWithoutSaveSetsDefaultsAndTriesSignInOnce()
    {
        // Values a start without a save must overwrite, so the defaults asserted below cannot be
        // leftovers of earlier tests.
        Ac.MyJewel = 99;
        Ac.ThunderBallCount = 0;
        Ac.ADFREEBUY = true;
        Ac.m_adcount = 5;
        string log = Start();

        Assert.Equal(new[] { 0, 0, 0, 3, 3, 3, 3, 3, 3, 1 }, new[] { Ac.CurrentStarCount, Ac.AllStarCount, Ac.MyJewel,
            Ac.PlusBallCount, Ac.ThunderBallCount, Ac.DeleteLineCount, Ac.PowerBallCount, Ac.LineupCount, Ac.MoveBallCount, Ac.m_adcount });
        Assert.False(Ac.ADFREEBUY || Ac.StartPackBUY || Ac.m_lastgooglelogin);
        // "US" because the constructor set LANG to en_US.
        Assert.Contains("EntryPoint.Start step3333 = US", log);
        // Exactly one matching line: the sign-in is tried once per start, and fails in this
        // environment.
        Assert.Single(log.Split('\n'), l => l.StartsWith("GooglePlayMgr.checkLogIn = Canceled"));
        Assert.True(Ac.m_gamestart);
        // The flag is also on disk, so the next start can see that the game was started before.
        Assert.True(SaveDataUtility.Load("SaveData").gamestart);
    }

    [Fact]
    public void SaveRoundTripRestoresEveryField()
    {
        Start();
        // Start cleared m_mapstars, so these three entries are all it holds when saved.
        Ac.m_mapstars.AddRange(new[] { 3, 2, 1 });
        Ac.Last_ClearStageNum = 12;
        Ac.CurrentStarCount = 6; Ac.AllStarCount = 36; Ac.MyJewel = 120; Ac.PlusBallCount = 4; Ac.ThunderBallCount = 7;
        Ac.DeleteLineCount = 5; Ac.PowerBallCount = 8; Ac.LineupCount = 9; Ac.MoveBallCount = 10;
        Ac.ADFREEBUY = true; Ac.StartPackBUY = true; Ac.m_gamestart = true; Ac.m_lastgooglelogin = true; Ac.m_adcount = 0;
        SaveDataUtility.Save();
        // Scrambled in memory after saving, so the values after the next Start can only come from
        // the file.
        Ac.CurrentStarCount = Ac.AllStarCount = Ac.MyJewel = Ac.PlusBallCount = Ac.ThunderBallCount = 0;
        Ac.DeleteLineCount = Ac.PowerBallCount = Ac.LineupCount = Ac.MoveBallCount = Ac.m_adcount = -1;
        Ac.ADFREEBUY = Ac.StartPackBUY = Ac.m_gamestart = Ac.m_lastgooglelogin = false;

        string log = Start();

        Assert.Equal(new[] { 3, 2, 1 }, Ac.m_mapstars);
        Assert.Equal(new[] { 12, 6, 36, 120, 4, 7, 5, 8, 9, 10, 0 }, new[] { Ac.Last_ClearStageNum, Ac.CurrentStarCount, Ac.AllStarCount,
            Ac.MyJewel, Ac.PlusBallCount, Ac.ThunderBallCount, Ac.DeleteLineCount, Ac.PowerBallCount, Ac.LineupCount, Ac.MoveBallCount, Ac.m_adcount });
        Assert.True(Ac.ADFREEBUY && Ac.StartPackBUY && Ac.m_gamestart);
        // The last sign-in was saved as a success, so the check runs again (and fails here).
        Assert.Contains("GooglePlayMgr.checkLogIn = Canceled", log);
        // The check ran again and failed, so the flag is now false.
        Assert.False(Ac.m_lastgooglelogin);
    }

    [Theory]
    [InlineData("en_IT.UTF-8", "IT")]
    [InlineData("fr_CA.UTF-8", "FR")]
    [InlineData("ko_KR.UTF-8", "US")]
    public void LanguageTriesCountryThenLanguageThenUS(string locale, string language)
    {
        // Tried in order: en_IT gives IT from the country, fr_CA has no CA and falls back to FR
        // from the language, ko_KR matches neither and gives US.
        Environment.SetEnvironmentVariable("LANG", locale);
        Start();
        Assert.Equal(language, Localization.language);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void StartButtonLeavesForTheAdScene(bool adFree)
    {
        Start();
        Ac.ADFREEBUY = adFree;
        // Click is asserted true when a press goes through; the rewarded-video test expects false
        // once that button is disabled.
        Assert.True(Scene.Click("Button_Start"));
        Assert.Equal(1, Ac.Move_Scene_Type);
        // m_adstate is keyed by Move_Scene_Type: an ad is wanted for scene type 1 unless ad-free
        // was bought.
        Assert.Equal(!adFree, Ac.m_adstate[1]);
        Assert.Equal("AD", SceneManager.lastLoaded);
    }

    [Fact]
    public void SignInSkippedAfterAStartWhoseSignInFailed()
    {
        Assert.Contains("GooglePlayMgr.checkLogIn", Start());
        // The first start saved a failed sign-in, so the second, sharing the Account and save
        // folder, skips the check.
        Assert.DoesNotContain("GooglePlayMgr.checkLogIn", Start());
        Assert.True(Ac.m_gamestart);
    }

    // ---- GameClearPanel ----

    [Fact]
    public void StageClearShowsStarsAndPaysTheFullGauge()
    {
        Start();
        // Fields as the assertions use them: stars, new stars, cleared, mode, score, stage, gauge
        // steps; here 3 stars with 3 new on stage 12, the gauge starting at 3.
        GameClearPanel panel = Result("3 3 true 0 0 12 3");
        Host.Wait(2);

        Assert.All(new[] { "Star1/Image", "Star2/Image", "Star3/Image", "Clear" }, p => Assert.True(Obj(panel, "ModeNormal/" + p).activeInHierarchy));
        Assert.Equal("12", Obj(panel, "ModeName").GetComponent<UILabel>().text);
        // Gauge 3 plus 3 new stars: 4, then 5, which pays 20 jewels and empties it, then 1, so the
        // width ends at 100 with one reward.
        Assert.Equal(100, Gauge(panel));
        Assert.Equal(20, Ac.MyJewel);
        Assert.Equal(20, SaveDataUtility.Load("SaveData").jewelCounts);
        RewardObj reward = Assert.Single(UnityEngine.Object.FindObjectsOfType<RewardObj>());
        Assert.Equal("DailyBonus_Jewel", reward.transform.Find("Icon").GetComponent<UISprite>().spriteName);
        Assert.Equal("X20", reward.transform.Find("Label_Right").GetComponent<UILabel>().text);
    }

    [Fact]
    public void FailedStageShowsFailAndHidesNext()
    {
        Start();
        GameClearPanel panel = Result("1 0 false 0 0 7 2");
        Host.Wait(1);
        Assert.True(Obj(panel, "ModeNormal/Fail").activeSelf);
        Assert.False(Obj(panel, "ModeNormal/Clear").activeSelf || Obj(panel, "ModeNormal/Star1").activeSelf);
        Assert.False(Obj(panel, "Button_Next").activeSelf);
        // No stars were earned, so the gauge stays at its starting 2 steps, width 200.
        Assert.Equal(200, Gauge(panel));
    }

    [Theory]
    [InlineData(1, "100 Balls")]
    [InlineData(2, "Classic")]
    public void OtherModesShowTheirNameAndScore(int mode, string name)
    {
        Start();
        // Stage 0 and no stars; modes 1 and 2 show their name and the score instead of the star
        // block.
        GameClearPanel panel = Result("0 0 true " + mode + " 4321 0 2");
        Assert.Equal(name, Obj(panel, "ModeName").GetComponent<UILabel>().text);
        Assert.Equal("4321", Obj(panel, "ModeEtc/ModeTxt2").GetComponent<UILabel>().text);
        Assert.False(Obj(panel, "ModeNormal").activeSelf || Obj(panel, "Button_Next").activeSelf);
    }

    [Fact]
    public void GaugeEmptiesExactlyAtTheRewardCount()
    {
        Start();
        GameClearPanel panel = Result("3 3 true 0 0 12 2");
        Host.Wait(0.9f);
        // After 0.9 seconds two of the three new stars have filled the gauge to 4 steps and
        // nothing is paid yet.
        Assert.Equal(400, Gauge(panel));
        Assert.Equal(0, Ac.MyJewel);
        Host.Wait(0.5f);
        // The fifth step pays 20 jewels and empties the gauge; the third star does not reach the
        // bar within this time.
        Assert.Equal(0, Gauge(panel));
        Assert.Equal(20, Ac.MyJewel);
    }

    [Fact]
    public void NoGaugeStepWithoutANewStar()
    {
        Start();
        // Three stars but none new: the stars show, the gauge stays at 3 steps and no reward
        // appears.
        GameClearPanel panel = Result("3 0 true 0 0 12 3");
        Host.Wait(2);
        Assert.True(Obj(panel, "ModeNormal/Star3/Image").activeInHierarchy);
        Assert.Equal(300, Gauge(panel));
        Assert.Equal(0, Ac.MyJewel);
        Assert.Empty(UnityEngine.Object.FindObjectsOfType<RewardObj>());
    }

    [Fact]
    public void NextAndReplayShareTheAdCounter()
    {
        Start();
        Result("3 1 true 0 0 1 0");
        Assert.True(Scene.Click("Button_Next"));
        // After Start the counter is 1 (the default); each Next or RePlay press alternates it, 1
        // to 0 with an ad, 0 to 1 without, then 1 to 0 with an ad again.
        Assert.Equal(new object[] { 0, true, 2, "AD", 1 }, new object[] { Ac.m_adcount, Ac.m_adstate[2], Ac.Move_Scene_Type, SceneManager.lastLoaded, Ac.Select_StageNum });
        Result("3 1 true 0 0 2 0");
        Assert.True(Scene.Click("Button_RePlay"));
        Assert.Equal(new object[] { 1, false }, new object[] { Ac.m_adcount, Ac.m_adstate[2] });
        Result("3 1 true 0 0 2 0");
        Assert.True(Scene.Click("Button_RePlay"));
        Assert.Equal(new object[] { 0, true }, new object[] { Ac.m_adcount, Ac.m_adstate[2] });
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void HomeAsksForAnAdOnEveryPressUnlessAdFree(bool adFree)
    {
        Start();
        Ac.ADFREEBUY = adFree;
        for (int i = 0; i < 2; i++)
        {
            Result("3 1 true 0 0 1 0");
            Assert.True(Scene.Click("Button_Home"));
            // Unlike Next and RePlay, Home leaves the counter at 1 and wants an ad on every press
            // unless ad-free.
            Assert.Equal(new object[] { 1, !adFree, 3, "AD" }, new object[] { Ac.m_adcount, Ac.m_adstate[3], Ac.Move_Scene_Type, SceneManager.lastLoaded });
        }
    }

    [Fact]
    public void NextStopsAtTheLastStage()
    {
        Start();
        // The stage numbers below assume GetMaxStage() is 1000: Next from 999 goes to 1000, Next
        // from 1000 stays there but still loads the ad scene.
        Ac.Select_StageNum = Ac.GetMaxStage() - 1;
        Result("3 1 true 0 0 999 0");
        Scene.Click("Button_Next");
        Assert.Equal(1000, Ac.Select_StageNum);
        Result("3 1 true 0 0 1000 0");
        Scene.Click("Button_Next");
        Assert.Equal(1000, Ac.Select_StageNum);
        Assert.Equal("AD", SceneManager.lastLoaded);
    }

    [Fact]
    public void RewardedVideoPaysOnceAndDisablesTheButton()
    {
        Start();
        GameClearPanel panel = Result("2 0 true 0 0 5 0");
        Host.Wait(1);
        Assert.True(Scene.Click("Button_AD"));
        Host.Wait(1);
        Assert.Equal(20, Ac.MyJewel);
        Assert.Equal(20, SaveDataUtility.Load("SaveData").jewelCounts);
        Assert.False(Obj(panel, "Button_AD").GetComponent<UIButton>().enabled);
        // The button was disabled after the first payout, so the second press fails and no more
        // jewels are paid.
        Assert.False(Scene.Click("Button_AD"));
        Host.Wait(1);
        Assert.Equal(20, Ac.MyJewel);
    }

    [Fact]
    public void DeclinedPurchasesGrantNothing()
    {
        // Without an ad fill the panel shows the shop items instead of the ad; store approval is
        // off by default.
        Start(adsFill: false);
        GameClearPanel panel = Result("0 0 true 0 0 1 0");
        Assert.True(Scene.Click("Button_ADFree"));
        Assert.True(Scene.Click("Group_Item1/Button"));
        Assert.True(Scene.Click("Group_Item2/Button"));
        Assert.False(Ac.ADFREEBUY);
        Assert.Equal(0, Ac.MyJewel);
        // 3 is the default thunder ball count, unchanged by the declined bundle.
        Assert.Equal(3, Ac.ThunderBallCount);
        Assert.True(Obj(panel, "Button_ADFree").activeSelf);
    }

    [Fact]
    public void ApprovedPurchasesGrantAdFreeAndTheBundles()
    {
        Start(adsFill: false);
        GameClearPanel panel = Result("0 0 true 0 0 1 0");
        Assert.True(Obj(panel, "NativeAD/adOff/Group_Item2").activeInHierarchy);
        Assert.Equal("$0.99", Obj(panel, "NativeAD/adOff/Group_Item1/Labe_Background/Label_Cash").GetComponent<UILabel>().text);
        UnityPurchasing.SetApproval(true);

        Scene.Click("Button_ADFree");
        Assert.True(Ac.ADFREEBUY && SaveDataUtility.Load("SaveData").adfreebuy);
        Assert.False(Obj(panel, "Button_ADFree").activeSelf);
        Scene.Click("Group_Item1/Button");
        // Item 1 adds 2000 jewels and 3 each of thunder, plus and delete-line to the default 3,
        // leaving the other three items at 3.
        Assert.Equal(new[] { 2000, 6, 6, 6, 3, 3, 3 }, new[] { Ac.MyJewel, Ac.ThunderBallCount, Ac.PlusBallCount, Ac.DeleteLineCount,
            Ac.PowerBallCount, Ac.LineupCount, Ac.MoveBallCount });
        Scene.Click("Group_Item2/Button");
        // Item 2 adds 7000 jewels and 3 of each of the six items, taking all to 6.
        Assert.Equal(new[] { 9000, 6, 6, 6, 6, 6, 6 }, new[] { Ac.MyJewel, Ac.ThunderBallCount, Ac.PlusBallCount, Ac.DeleteLineCount,
            Ac.PowerBallCount, Ac.LineupCount, Ac.MoveBallCount });
        Assert.Equal(9000, SaveDataUtility.Load("SaveData").jewelCounts);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ShopClosingRestoresNativeCollidersAsNativeStateSays(bool adsFill)
    {
        Start(adsFill);
        GameClearPanel panel = Result("0 0 true 0 0 1 0");
        Assert.Equal(adsFill, Obj(panel, "NativeAD/adOn").activeSelf);
        // A filled ad shows its title; without a fill the label is empty.
        Assert.Equal(adsFill ? "Test Ad" : "", Obj(panel, "NativeAD/title").GetComponent<UILabel>().text);
        Assert.Equal(!adsFill, Obj(panel, "NativeAD/adOff").activeSelf);

        Assert.True(Scene.Click("Button_Store"));
        ShopPanel shop = Assert.Single(UnityEngine.Object.FindObjectsOfType<ShopPanel>());
        Assert.True(shop.transform.Find("Page_Item").gameObject.activeSelf);
        // While the shop is open no native-ad collider is on, so taps cannot reach the ad beneath
        // it.
        Assert.DoesNotContain(true, Colliders(panel));
        Assert.True(Scene.Click("Button_Close"));
        Assert.Empty(UnityEngine.Object.FindObjectsOfType<ShopPanel>());
        // After closing, the colliders come back on only if an ad filled.
        Assert.All(Colliders(panel), on => Assert.Equal(adsFill, on));

        Assert.True(Scene.Click("Button_StorePackage"));
        // The package button is expected to show the package page in place of the item page.
        Assert.True(shop.transform.Find("Page_Package").gameObject.activeSelf);
        Assert.False(shop.transform.Find("Page_Item").gameObject.activeSelf);
    }

    [Fact]
    public void ShareSendsTheTitleAndLink()
    {
        Start();
        Result("0 0 true 0 0 1 0");
        string log = Log(() => Scene.Click("Button_Share"));
        // Trim drops the line ending that Console.WriteLine adds.
        Assert.Equal("Share: BRICKS BREAKER KING | http://share.example/game", log.Trim());
    }
}
