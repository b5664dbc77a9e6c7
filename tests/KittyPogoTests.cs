/*
 * Drives the pogo level game through TestBase's command runner. The constructor stores a coin
 * count and a score in preferences, opens the level selector through the menu and catalog, and
 * picks level 3, so every test begins in scene "kittypogo3". Tests then send hits, clicks and
 * waits. They assert on the controller's panels, the kitty's state, the active scene and what was
 * printed.
 */
using PlayFab;
using PlayFab.ClientModels;
using Spine.Unity;
using UnityEngine;
using Xunit;

public class KittyPogoTests : TestBase
{
    public KittyPogoTests()
    {
        // Stored before the level loads, so the first test can check that the level shows these
        // two values.
        PlayerPrefs.SetInt("coinpogo", 12);
        PlayerPrefs.SetInt("scorepogo", 34);
        Open("levelpogo");
        Run("call LevelManagerPogo.btnLevel 3");
    }

    /// <summary>
    /// Looked up on every call rather than stored, because the tests reload scenes and a stored
    /// reference would point at the old controller.
    /// </summary>
    static KittyPogoControler Game() { return Find<KittyPogoControler>(); }

    [Fact]
    public void LevelSelectLoadsTheLevelWithItsCoinsAndScore()
    {
        Assert.Equal("kittypogo3", Engine.ActiveScene);
        Assert.Equal("12", Game().txtCoin.text);
        Assert.Equal("34", Game().txtScore.text);
        Assert.False(AppLovin.bannerShown);
    }

    [Fact]
    public void HeadOnGroundKillsTheKittyThenShowsTheOverPanel()
    {
        var kitty = Find<LandarexPlayerPogo>();
        // A tilted rotation, so the check below proves that dying resets it to identity.
        kitty.transform.rotation = new Quaternion { z = 0.5f, w = 0.8f };
        // Empties the output buffer so the sound check only sees what the hit printed.
        Printed();
        Run("hit Head ground");
        Assert.True(Shown("effectBlood(Clone)"));
        Assert.True(kitty.isDie);
        Assert.Equal("die", kitty.GetComponent<SkeletonAnimation>().state.GetCurrent(0).ToString());
        Assert.Equal(Quaternion.identity, kitty.transform.rotation);
        Assert.Contains("sound: clipHit", Printed());
        Assert.False(Game().panelOver.activeSelf);
        // Before this wait the over panel is still hidden; one second later the blood effect is
        // gone and the panel is open.
        Run("wait 1");
        Assert.False(Shown("effectBlood(Clone)"));
        Assert.True(Game().panelOver.activeSelf);
        Run("click btnTryOver");
        Assert.Equal("kittypogo3", Engine.ActiveScene);
        Printed();
        Run("click btnMenuOver");
        Assert.Equal("levelpogo", Engine.ActiveScene);
        Assert.Contains("camera: exit transition", Printed());
    }

    [Fact]
    public void DeadKittyIsSilentWhenSoundIsOff()
    {
        // A value of 1 turns sound off, as MenuTests also shows with its muted menu.
        PlayerPrefs.SetInt("Soundgame", 1);
        // Empties the buffer so only output from the hit is searched for sound lines.
        Printed();
        Run("hit Head ground");
        Assert.DoesNotContain("sound:", Printed());
    }

    [Fact]
    public void GoalShowsTheWinPanelAndNextLoadsTheFollowingLevel()
    {
        Run("hit Kitty goal");
        Assert.True(Game().panelWin.activeSelf);
        Run("click btnTryWin");
        Assert.Equal("kittypogo3", Engine.ActiveScene);
        Run("click btnNext");
        Assert.Equal("kittypogo4", Engine.ActiveScene);
        Run("click btnMenuWin");
        Assert.Equal("levelpogo", Engine.ActiveScene);
    }

    [Fact]
    public void PauseContinueRateAndLeaderboard()
    {
        Run("click btnPause");
        Assert.True(Game().panelPause.activeSelf);
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(0, MenuKittyControler.CountUnityAds);
        Run("click btnContinue");
        Assert.False(Game().panelPause.activeSelf);
        Assert.Equal(1, Time.timeScale);
        Printed();
        Run("click btnRate");
        Assert.Contains("url: market://details?id=com.example.puzzlegame", Printed());
        // Stores a score of 9 for this statistic, so the first leaderboard row can be checked
        // against it.
        PlayFabClientAPI.UpdatePlayerStatistics(new UpdatePlayerStatisticsRequest { Statistics = new() { new StatisticUpdate { StatisticName = "HightScorePogo", Value = 9 } } }, null, null);
        Run("click btnLeader");
        Assert.True(Game().panelLeaderBoard.activeSelf);
        Assert.Equal(0, Time.timeScale);
        Assert.Equal("9", Game().Content.GetChild(0).GetComponent<LeaderBoardListing>().txtScore.text);
        Run("click btnCloseLeader");
        Assert.False(Game().panelLeaderBoard.activeSelf);
        Assert.Equal(1, Time.timeScale);
        // A second opening still leaves one row, so rows from the earlier opening are not added to
        // again.
        Run("click btnLeader");
        Assert.Equal(1, Game().Content.childCount);
    }
}
