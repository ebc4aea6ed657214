/*
 * Drives the example's scenes with the host's commands and checks the objects shown, the texts and
 * the prefs that each job leaves behind. Each test starts from GameTest's reset and loads a scene
 * with Engine.Load or the Level helper. It then steps the scene with Program.Run. A click or tap
 * also runs one frame, so a scene load that the click queues takes effect before the next
 * assertion. A wait becomes a whole number of frames of 1/60 s.
 */
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

/// <summary>One test a job of ../shared/JOBS.md, through the example's scenes.</summary>
public class JobTests : GameTest
{
    [Fact]
    public void SplashHidesItsTenObjectsThenLoadsTheMainMenu()
    {
        // The fields s1 to s10 match the ^s\d+$ pattern in Place, so each gets a SpriteRenderer
        // but starts shown.
        Engine.Load(Splash);
        Assert.True(Shown("s1") && Shown("s10"));
        // wait 1 rounds to 60 frames. Later waits add 30, 54 and 6 frames, so the scene is still
        // the splash at 2.4 s and is the main menu at 2.5 s.
        Program.Run("wait 1");
        Assert.False(Shown("s1"));
        Assert.True(Shown("s2"));
        // The AudioSource checked here is the one that Place puts beside every script.
        Assert.True(Find("splashscript").GetComponent<AudioSource>().isPlaying);
        Program.Run("wait 0.5");
        Assert.False(Shown("s10"));
        Program.Run("wait 0.9");
        Assert.Equal("splash", Scene);
        Program.Run("wait 0.1");
        Assert.Equal("mainmenu", Scene);
    }

    [Fact]
    public void FirstRunSeedsProgressOnce()
    {
        // The base constructor cleared the prefs, so this load sees a first run.
        Engine.Load(MainMenu);
        Assert.Equal(125, PlayerPrefs.GetInt("wheelspeed6"));
        Assert.Equal(450, PlayerPrefs.GetInt("innerspeed31"));
        // The default of -1 makes a missing key fail here, where a default of 0 would pass as
        // seeded.
        Assert.Equal(0, PlayerPrefs.GetFloat("best40", -1));
        Assert.Equal(1, PlayerPrefs.GetInt("stage46lock"));
        Assert.Equal("false", PlayerPrefs.GetString("clear40"));
        Assert.Equal("1", PlayerPrefs.GetString("currentlevel"));
        Assert.Equal(0, PlayerPrefs.GetInt("starscollected", -1));

        // A changed value that survives a second load shows that the seeding ran only the first
        // time.
        PlayerPrefs.SetInt("starscollected", 7);
        Engine.Load(MainMenu);
        Assert.Equal(7, PlayerPrefs.GetInt("starscollected"));
    }

    [Fact]
    public void MainMenuShowsTheTotalAndPlaysFromTheGroupStart()
    {
        PlayerPrefs.SetString("gamefirstrun", "false");
        PlayerPrefs.SetInt("starscollected", 5);
        PlayerPrefs.SetString("currentlevel", "14");
        Engine.Load(MainMenu);
        Assert.Equal("5", Text("starscollectedtxt"));
        var click = Find("mainmenuscript").GetComponent<AudioSource>();
        Program.Run("click playbtn");
        Assert.True(click.isPlaying);
        // Playing from level 14 expects 11. ResultButtonsRetryAdvanceAndLeave expects 11 from
        // level 17 as well.
        Assert.Equal("11", PlayerPrefs.GetString("currentlevel"));
        Assert.Equal("gamescene", Scene);

        Engine.Load(MainMenu);
        Program.Run("click selectlevel");
        Assert.Equal("levelselect", Scene);
    }

    [Fact]
    public void MenuTestButtonsWriteLocksAndStars()
    {
        Engine.Load(MainMenu);
        Program.Run("click unlockall");
        // The tests check all 46 stage lock keys, not a sample.
        Assert.All(Enumerable.Range(1, 46), i => Assert.Equal(0, PlayerPrefs.GetInt("stage" + i + "lock")));
        Program.Run("click lockall");
        Assert.All(Enumerable.Range(1, 46), i => Assert.Equal(1, PlayerPrefs.GetInt("stage" + i + "lock")));
        Program.Run("click stars999");
        Assert.Equal(999, PlayerPrefs.GetInt("starscollected"));
    }

    [Fact]
    public void MusicKeepsTheFirstPlayerAcrossLoads()
    {
        Engine.Load(MainMenu);
        var first = musicscript.Instance;
        Engine.Load(MainMenu);
        // The load destroys every object not marked as kept, so the second copy is gone and only
        // one object with this name is left.
        Assert.Single(Engine.Objects, o => o.name == "musicscript");
        Assert.Same(first, musicscript.Instance);
        var source = first.GetComponent<AudioSource>();
        // Play only sets a flag, so a second PlayMusic leaves the source still playing.
        first.PlayMusic();
        first.PlayMusic();
        Assert.True(source.isPlaying);
        first.StopMusic();
        Assert.False(source.isPlaying);
    }

    [Fact]
    public void LevelSelectShowsLocksAndStars()
    {
        PlayerPrefs.SetInt("stage2lock", 0);
        PlayerPrefs.SetInt("stage3lock", 1);
        PlayerPrefs.SetInt("stage2stars", 2);
        Engine.Load(LevelSelect);
        Assert.False(Shown("locks2"));
        Assert.True(Shown("locks3") && Shown("locks46"));
        // Place hides every object matching ^s\d+st\d$, so a shown star here was turned on by the
        // level select.
        Assert.True(Shown("s2st1") && Shown("s2st2"));
        Assert.False(Shown("s2st3") || Shown("s3st1"));
        AssertPage("firststages");
    }

    [Fact]
    public void LevelSelectPagesKeepOnePageShown()
    {
        Engine.Load(LevelSelect);
        var clicks = new[]
        {
            ("nextbtn", "secondstages"), ("nextbtn2", "thirdstages"), ("next3", "fourthstages"), ("next4", "fifthstages"),
            ("back5", "fourthstages"), ("back4", "thirdstages"), ("backs3", "secondstages"), ("backs2", "firststages"),
        };
        // Each click is checked at once, so a page that fails to hide or to show breaks the step
        // that caused it.
        foreach (var (button, page) in clicks)
        {
            Program.Run("click " + button);
            AssertPage(page);
        }
    }

    private static void AssertPage(string page)
    {
        var pages = new[] { "firststages", "secondstages", "thirdstages", "fourthstages", "fifthstages" };
        // The shown pages must equal a one-item list, so both no page shown and two pages shown
        // fail.
        Assert.Equal(new[] { page }, pages.Where(Shown));
    }

    [Fact]
    public void StageButtonsOpenOnlyUnlockedStages()
    {
        PlayerPrefs.SetInt("stage2lock", 0);
        Engine.Load(LevelSelect);
        Program.Run("click stage2");
        Assert.Equal("2", PlayerPrefs.GetString("currentlevel"));
        Assert.Equal("gamescene", Scene);

        // The second load starts from a fresh level select while keeping currentlevel "2" from the
        // first click. A locked stage3 must leave that value and the scene unchanged.
        Engine.Load(LevelSelect);
        Program.Run("click stage3");
        Assert.Equal("2", PlayerPrefs.GetString("currentlevel"));
        Assert.Equal("levelselect", Scene);
        Program.Run("click backbtn");
        Assert.Equal("mainmenu", Scene);
    }

    [Fact]
    public void LevelStartLoadsItsArtAndHidesTheResults()
    {
        Level(33);
        Assert.Equal("Level 33", Text("stagelevel"));
        // Resources.Load gives a named Sprite only when the png lies beside the test build.
        // Otherwise sprite is null and these lines throw.
        Assert.Equal("Sprites/ring33", Find("ringobj").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal("Sprites/inner33", Find("innerwheel").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal("Sprites/bg4", Find("bg").GetComponent<SpriteRenderer>().sprite.name);
        Assert.True(Shown("innerwheel"));
        var hidden = new[] { "stars", "star1obj", "buttons", "particles", "percenttxt", "unlockstage", "unlock10", "unlock40" };
        Assert.DoesNotContain(hidden, Shown);

        Level(5);
        Assert.False(Shown("innerwheel"));
    }

    [Fact]
    public void WheelsTurnAtTheirSavedSpeeds()
    {
        PlayerPrefs.SetInt("wheelspeed35", 120);
        PlayerPrefs.SetInt("innerspeed35", 300);
        Level(35);
        var wheel = Find("spinwheel").transform;
        var inner = Find("innerwheel").transform;
        wheel.eulerAngles = new Vector3(0, 0, 180);
        inner.eulerAngles = new Vector3(0, 0, 180);
        Program.Run("wait 0.5");
        // There are 30 frames of 1/60 s. 180 minus 60 gives 120, and 180 plus 150 gives 330, which
        // are half of the saved speeds 120 and 300.
        Assert.Equal(120, wheel.eulerAngles.z, 2);
        Assert.Equal(330, inner.eulerAngles.z, 2);
    }

    [Fact]
    public void TapScoresTheStopAndSavesStarsAndBest()
    {
        Level(1);
        // TapAt zeroes this level's wheel speed and sets z to -10, which Wrap stores as 350, and
        // then taps.
        TapAt(1, 10);
        Assert.Equal("94.44% accurate!", Text("percenttxt"));
        // 94.44 lies between the thresholds 90 and 98 that Level sets, so two stars show and the
        // third does not.
        Assert.True(Shown("star1obj") && Shown("star2obj") && Shown("nextlevelbtn"));
        Assert.False(Shown("star3obj"));
        Assert.Equal(2, PlayerPrefs.GetInt("starscollected"));
        Assert.Equal(2, PlayerPrefs.GetInt("stage1stars"));
        Assert.Equal("NEW! BEST RECORD: 94.44%", Text("bestrecord"));
        Assert.Equal(94.44f, PlayerPrefs.GetFloat("best1"), 2);
        Assert.True(Find("spinthewheel").GetComponent<AudioSource>().isPlaying);
    }

    [Fact]
    public void ResultButtonsRetryAdvanceAndLeave()
    {
        Level(17);
        var first = Find("spinthewheel");
        Program.Run("click tryagainbtn");
        Assert.Equal("11", PlayerPrefs.GetString("currentlevel"));
        Assert.Equal("gamescene", Scene);
        // The click queued a reload, so the old object was destroyed and Find returns a new one.
        Assert.NotSame(first, Find("spinthewheel"));

        Level(5);
        Program.Run("click nextlevelbtn");
        Assert.Equal("6", PlayerPrefs.GetString("currentlevel"));
        Program.Run("click mainmenubtn");
        Assert.Equal("levelselect", Scene);
    }

    [Fact]
    public void MainMenuLoadsABottomBanner()
    {
        // These statics sit outside the engine and survive the base reset, so the test clears them
        // itself.
        MobileAds.appId = null;
        BannerView.loaded = null;
        Engine.Load(MainMenu);
        Assert.Equal("YOUR_ADMOB_APP_ID", MobileAds.appId);
        Assert.Equal("YOUR_ADMOB_BANNER_AD_UNIT_ID", BannerView.loaded.adUnitId);
        Assert.Equal(AdSize.Banner, BannerView.loaded.size);
        Assert.Equal(AdPosition.Bottom, BannerView.loaded.position);
    }

    [Fact]
    public void AdScriptLoadsASmartBanner()
    {
        BannerView.loaded = null;
        new GameObject("ads").AddComponent<AdScript>();
        // One frame gives Start and Update a chance to run for a script added outside any scene.
        Engine.Frame(Program.FrameTime);
        Assert.Equal(AdSize.SmartBanner, BannerView.loaded.size);
    }

    [Fact]
    public void PlayerPrefInitializeSeedsStagesOneToThirtyOneOnce()
    {
        PlayerPrefs.SetInt("starscollected", 9);
        PlayerPrefs.SetInt("stage5stars", 3);
        PlayerPrefs.SetInt("stage31lock", 0);
        PlayerPrefs.SetInt("stage40stars", 2);
        // stage40stars lies outside stages 1 to 31 and must keep its value. The keys inside that
        // range are reset.
        new GameObject("init").AddComponent<playerprefinitialize>();
        Engine.Frame(Program.FrameTime);
        Assert.Equal(0, PlayerPrefs.GetInt("starscollected"));
        Assert.Equal(0, PlayerPrefs.GetInt("stage5stars"));
        Assert.Equal(1, PlayerPrefs.GetInt("stage31lock"));
        Assert.Equal(2, PlayerPrefs.GetInt("stage40stars"));

        // The second object finds the prefs already seeded, so the 3 written here stays.
        PlayerPrefs.SetInt("stage5stars", 3);
        new GameObject("init again").AddComponent<playerprefinitialize>();
        Engine.Frame(Program.FrameTime);
        Assert.Equal(3, PlayerPrefs.GetInt("stage5stars"));
    }
}
