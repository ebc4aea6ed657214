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
        Engine.Load(Splash);
        Assert.True(Shown("s1") && Shown("s10"));
        Program.Run("wait 1");
        Assert.False(Shown("s1"));
        Assert.True(Shown("s2"));
        Assert.True(Find("splashscript").GetComponent<AudioSource>().isPlaying);
        Program.Run("wait 0.5");
        Assert.False(Shown("s10"));
        Program.Run("wait 0.9");
        Assert.Equal("splash", Scene);
        Program.Run("wait 0.1");
        Assert.Equal("mainmenu", Scene);
    }
}
