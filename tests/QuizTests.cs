/*
 * Tests the two-button English quiz. The constructor opens it through the menu and catalog and
 * keeps one controller reference. The helpers check which button holds answer id 1, so a test can
 * press the right or wrong answer whatever order the round used. Tests cover round order without
 * repeats, where answers are placed, scoring and the timer, game over and time out, retry, and the
 * leaderboard.
 */
using System.Linq;
using PlayFab;
using PlayFab.ClientModels;
using UnityEngine;
using Xunit;

public class QuizTests : TestBase
{
    readonly QuickEnglishGameControler quiz;

    public QuizTests()
    {
        Open("kittyenglish");
        quiz = Find<QuickEnglishGameControler>();
    }

    /// <summary>
    /// The first button holds the right answer when its idAnkser is 1; otherwise the second button
    /// holds it.
    /// </summary>
    bool FirstIsRight() { return quiz.ButtonAnkser1.GetComponent<QuickEngLishAnkserButton>().idAnkser == 1; }
    string Right() { return "call QuickEnglishGameControler." + (FirstIsRight() ? "btn1" : "btn2"); }
    string Wrong() { return "call QuickEnglishGameControler." + (FirstIsRight() ? "btn2" : "btn1"); }

    [Fact]
    public void RoundsDoNotRepeatUntilThePassEnds()
    {
        int entries = quiz.lstInfor.Count;
        // A round already started on load, so entries minus one more calls use every entry once in
        // one pass.
        for (int i = 1; i < entries; i++) Run("call QuickEnglishGameControler.CallInitGame");
        Assert.Equal(entries, quiz.lstSave.Distinct().Count());
        // One call past the end starts a new pass, leaving lstSave with only the new round.
        Run("call QuickEnglishGameControler.CallInitGame");
        Assert.Single(quiz.lstSave);
    }

    [Fact]
    public void RightAnswerIsOnTheMarkedButton()
    {
        for (int i = 0; i < 20; i++)
        {
            // The last index in lstSave is the current round's entry, so its answers and image
            // must match what is shown.
            var entry = quiz.lstInfor[quiz.lstSave.Last()];
            var right = FirstIsRight() ? quiz.txtDapAn1.text : quiz.txtDapAn2.text;
            var wrong = FirstIsRight() ? quiz.txtDapAn2.text : quiz.txtDapAn1.text;
            Assert.Equal(entry.DapAn1, right);
            Assert.Equal(entry.DapAn2, wrong);
            Assert.Equal(entry.Img, quiz.imgIcon.sprite.name);
            Run("call QuickEnglishGameControler.CallInitGame");
        }
    }

    [Fact]
    public void RightAnswerScoresAndStartsTheTimer()
    {
        Run("wait 1");
        // Before any answer the timer does not run and stays at 120.
        Assert.Equal(120, quiz.sliderTimer.value);
        Run(Right());
        Assert.Equal("1", quiz.txtScore.text);
        Assert.True(quiz.isActive);
        Run("wait 1");
        // One second after the first right answer the slider reads 59; the second right answer
        // raises it to 119.
        Assert.Equal(59, quiz.sliderTimer.value);
        Run(Right());
        Assert.Equal(119, quiz.sliderTimer.value);
        // Two right answers make 2, which is saved at once as the best score.
        Assert.Equal(2, PlayerPrefs.GetInt("HightScorekittyEnglish"));
    }

    [Fact]
    public void WrongAnswerEndsTheRunAndSendsTheStatistics()
    {
        // A stored best of 5 is above this run's score of 1, so the best stays 5 on screen and in
        // the statistic sent.
        PlayerPrefs.SetInt("HightScorekittyEnglish", 5);
        Run(Right());
        Run(Wrong());
        Assert.True(quiz.PanelOver.activeSelf);
        Assert.Equal("GAME OVER", quiz.txtOver.text);
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(1, MenuKittyControler.CountApplovinAds);
        Assert.Equal("5", quiz.txtBestScore.text);
        int sent = -1;
        PlayFabClientAPI.GetPlayerStatistics(new GetPlayerStatisticsRequest(), r => sent = r.Statistics.Single(s => s.StatisticName == "HightScorekittyEnglish").Value, null);
        Assert.Equal(5, sent);
        // Waiting after game over does not turn the over text into the timeout one.
        Run("wait 3");
        Assert.Equal("GAME OVER", quiz.txtOver.text);
    }

    [Fact]
    public void TimerRunningOutIsTimeOut()
    {
        // With one right answer, 2.1 seconds of waiting is enough to empty the timer.
        Run(Right(), "wait 2.1");
        Assert.Equal("TIME OUT!", quiz.txtOver.text);
        Assert.True(quiz.soundOver.activeSelf);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void RetryStartsAFreshPassAndMenuLeaves()
    {
        Run(Right());
        Run(Wrong());
        Run("call QuickEnglishGameControler.btnTryGame");
        Assert.Equal("0", quiz.txtScore.text);
        // Retry starts a new pass, so lstSave holds only the first round again.
        Assert.Single(quiz.lstSave);
        Assert.False(quiz.PanelOver.activeSelf);
        Assert.Equal(1, Time.timeScale);
        // The menu button changes scene after a delay, so 0.6 s is waited before the catalog is
        // checked.
        Run("call QuickEnglishGameControler.btnMenu", "wait 0.6");
        Assert.Equal("catalog", Engine.ActiveScene);
    }

    [Fact]
    public void LeaderboardListsRanksAndCloses()
    {
        PlayFabClientAPI.UpdatePlayerStatistics(new UpdatePlayerStatisticsRequest { Statistics = new() { new StatisticUpdate { StatisticName = "HightScorekittyEnglish", Value = 4 } } }, null, null);
        Run("call QuickEnglishGameControler.GetAllLeaderBoard");
        var row = quiz.Content.GetChild(0).GetComponent<LeaderBoardListing>();
        // The top-ranked row shows rank 1 and the Top1 icon.
        Assert.Equal("1", row.txtStt.text);
        Assert.Equal("Top1", row.iconTop.sprite.name);
        Run("call QuickEnglishGameControler.CloseLeaderBoard");
        // Closing removes the rows from Content as well as hiding the panel.
        Assert.Equal(0, quiz.Content.childCount);
        Assert.False(quiz.panelLeaderBoard.activeSelf);
    }
}
