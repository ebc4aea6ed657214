/*
 * Drives levels and the main menu through GameTest helpers, then checks the PlayerPrefs keys and
 * visible objects they leave behind. Where a rule depends on earlier progress, a test seeds
 * PlayerPrefs first, then loads a level, taps and asserts. Later steps in a test read the prefs
 * that earlier steps wrote.
 */
using UnityEngine;
using Xunit;

/// <summary>The scoring, clearing and gating rules that the level and the menu rest on.</summary>
public class RuleTests : GameTest
{
    [Fact]
    public void BelowToBeatEarnsNothing()
    {
        Level(1);
        TapAt(1, 40);
        Assert.Equal("77.78% accurate!", Text("percenttxt"));
        // A result that falls short shows no star and no next-level button, and writes no stars to
        // the total or to the stage.
        Assert.False(Shown("star1obj") || Shown("nextlevelbtn"));
        Assert.Equal(0, PlayerPrefs.GetInt("starscollected"));
        Assert.Equal(0, PlayerPrefs.GetInt("stage1stars"));
    }

    [Fact]
    public void NearlyExactStopCountsAsFullWithParticles()
    {
        Level(1);
        TapAt(1, 0.5f);
        Assert.Equal("100.00% accurate!", Text("percenttxt"));
        Assert.True(Shown("star3obj") && Shown("particles"));
        Assert.Equal(3, PlayerPrefs.GetInt("starscollected"));
    }

    [Fact]
    public void ReplaysAddOnlyTheStarGain()
    {
        // The stage already holds 2 stars and a best of 95, so this weaker replay must leave the
        // total of 4 and the best record unchanged.
        PlayerPrefs.SetInt("starscollected", 4);
        PlayerPrefs.SetInt("stage1stars", 2);
        PlayerPrefs.SetFloat("best1", 95);
        Level(1);
        TapAt(1, 10);
        Assert.Equal(4, PlayerPrefs.GetInt("starscollected"));
        Assert.Equal("BESTRECORD: 95.00%", Text("bestrecord"));

        // Stage 2 holds 1 star, so a 3-star run adds only the gain: 4 + (3 - 1) = 6.
        PlayerPrefs.SetInt("stage2stars", 1);
        Level(2);
        TapAt(2, 0);
        Assert.Equal(6, PlayerPrefs.GetInt("starscollected"));
        Assert.Equal(3, PlayerPrefs.GetInt("stage2stars"));
    }

    [Fact]
    public void ClearingStageTenOpensItsGroupButFortyNeedsTwoStars()
    {
        Level(10);
        TapAt(10, 30);
        Assert.Equal("true", PlayerPrefs.GetString("clear10"));
        // The default of 1 makes a missing key read as locked, so 0 means the clear wrote an
        // unlock.
        Assert.Equal(0, PlayerPrefs.GetInt("stage10lock", 1));
        Assert.Equal(1, PlayerPrefs.GetInt("stage11lock", 1));
        Assert.False(Shown("nextlevelbtn") || Shown("unlockstage"));

        // With no stars seeded, the same tap on stage 40 neither clears it nor unlocks it.
        Level(40);
        TapAt(40, 30);
        Assert.NotEqual("true", PlayerPrefs.GetString("clear40"));
        Assert.Equal(1, PlayerPrefs.GetInt("stage40lock", 1));
    }

    [Fact]
    public void UnlockBannerShowsOnceWhenFlagAndTotalAreReached()
    {
        PlayerPrefs.SetString("clear10", "true");
        PlayerPrefs.SetInt("starscollected", 14);
        // Both clear10 and a total of 14 are seeded. The stage 3 run leaves the banner hidden, the
        // stage 4 run shows it, and the stage 5 run does not show it again.
        Level(3);
        TapAt(3, 30);
        Assert.False(Shown("unlockstage"));

        Level(4);
        TapAt(4, 30);
        Assert.True(Shown("unlockstage") && Shown("unlock10"));
        Assert.False(Shown("unlock20"));
        Assert.Equal(0, PlayerPrefs.GetInt("stage11lock", 1));

        Level(5);
        TapAt(5, 30);
        Assert.False(Shown("unlockstage"));
    }

    [Fact]
    public void NextLevelAtAGroupEndNeedsTheFlagAndTheTotal()
    {
        PlayerPrefs.SetInt("starscollected", 20);
        Level(10);
        TapAt(10, 40);
        // The button is forced visible, so the click tests the gating rule itself rather than the
        // result screen.
        Find("nextlevelbtn").SetActive(true);
        Program.Run("click nextlevelbtn");
        // Without clear10, the click keeps currentlevel at 10 even with 20 stars.
        Assert.Equal("10", PlayerPrefs.GetString("currentlevel"));

        PlayerPrefs.SetString("clear10", "true");
        PlayerPrefs.SetInt("starscollected", 15);
        Level(10);
        TapAt(10, 30);
        Find("nextlevelbtn").SetActive(true);
        Program.Run("click nextlevelbtn");
        Assert.Equal("11", PlayerPrefs.GetString("currentlevel"));
        Assert.Equal("gamescene", Scene);

        // Level 43 is clicked through with no tap and goes to levelselect instead of gamescene.
        Level(43);
        Program.Run("click nextlevelbtn");
        Assert.Equal("levelselect", Scene);
    }

    [Fact]
    public void PlayKeepsALevelAboveThirty()
    {
        // This skips the first-run path, so the play button works from the stored level.
        PlayerPrefs.SetString("gamefirstrun", "false");
        PlayerPrefs.SetString("currentlevel", "35");
        Engine.Load(MainMenu);
        Program.Run("click playbtn");
        Assert.Equal("35", PlayerPrefs.GetString("currentlevel"));
    }
}
