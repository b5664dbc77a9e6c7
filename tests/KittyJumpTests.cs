/*
 * Opens the jump game scene before each test and checks, through scripted taps, hits and waits,
 * how GameControler and the spawners react. The tests cover jumping, scoring on blocks, treats and
 * coins, dying, pausing, ads, the leaderboard, knife timing and block speeds. Objects are
 * addressed by name, spawned ones by their "(Clone)" names. Saved values are read back through
 * PlayerPrefs, and stats through PlayFabClientAPI.
 */
using System.Linq;
using PlayFab;
using PlayFab.ClientModels;
using Spine.Unity;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class KittyJumpTests : TestBase
{
    public KittyJumpTests() { Open("kittyjump"); }

    static GameControler Game() { return Find<GameControler>(); }

    static void Start() { Run("call AnimStart.StartGame"); }

    /// <summary>
    /// The first block starts 8.8 to 9 units from x 0, on either side. An item or a coin is already
    /// out.
    /// </summary>
    [Fact]
    public void StartScreenHidesAndPlacesFirstItemAndBlock()
    {
        Assert.True(Shown("objStart"));
        Start();
        Assert.False(Shown("objStart"));
        Assert.Equal("0", Text("txtScore"));
        Assert.True(Shown("item(Clone)") || Shown("coin(Clone)"));
        Assert.InRange(Mathf.Abs(Obj("block(Clone)").transform.position.x), 8.8f, 9f);
    }

    /// <summary>
    /// Rigidbody2D force sums every AddForce, so a value that stays at 950 means no further jump
    /// was added. A tap before landing adds nothing. After a ground hit, a tap adds 950 upward,
    /// plays jump and shows the spin effect. A second tap in the air adds nothing. Once paused, a
    /// tap after landing adds nothing and the animation stays idle.
    /// </summary>
    [Fact]
    public void TapJumpsOnlyWhenLandedAliveAndNotPaused()
    {
        Start();
        var kitty = Obj("Player");
        Run("tap 0 0");
        Assert.Equal(0f, kitty.GetComponent<Rigidbody2D>().force.y);
        Run("hit Player ground", "tap 0 0");
        Assert.Equal(950f, kitty.GetComponent<Rigidbody2D>().force.y);
        Assert.Equal("jump", kitty.GetComponent<SkeletonAnimation>().state.GetCurrent(0).ToString());
        Assert.True(Shown("effectLocXoay(Clone)"));
        Run("tap 0 0");
        Assert.Equal(950f, kitty.GetComponent<Rigidbody2D>().force.y);
        Run("hit Player ground", "call GameControler.ShowPauseGame", "tap 0 0");
        Assert.Equal(950f, kitty.GetComponent<Rigidbody2D>().force.y);
        Assert.Equal("idle", kitty.GetComponent<SkeletonAnimation>().state.GetCurrent(0).ToString());
    }

    /// <summary>
    /// After 3 units the first block has reached x 0. Landing on it removes it, scores 1 and saves
    /// 1 as the best score. The next block appears at y -3.5 + 2.87 = -0.63.
    /// </summary>
    [Fact]
    public void LandingOnBlockScoresAndSpawnsNextHigher()
    {
        Start();
        Run("wait 3");
        var first = Obj("block(Clone)");
        Assert.Equal(0f, first.transform.position.x, 2);
        Run("hit Player block(Clone)");
        Assert.True(first == null);
        Assert.Equal("1", Text("txtScore"));
        Assert.Equal(1, PlayerPrefs.GetInt("HightscorekittyJump"));
        Assert.Equal(-3.5f + 2.87f, Obj("block(Clone)").transform.position.y, 3);
    }

    /// <summary>
    /// After Engine.Contact between the block and Player, the block's x must not change over the
    /// next unit.
    /// </summary>
    [Fact]
    public void BlockStopsWhenLandedOn()
    {
        Start();
        Run("wait 0.2");
        var block = Obj("block(Clone)");
        var x = block.transform.position.x;
        Engine.Contact(block, Obj("Player"));
        Run("wait 1");
        Assert.Equal(x, block.transform.position.x);
    }

    /// <summary>
    /// The loops call InitItem until an object of the wanted name shows, so the test doesn't depend
    /// on which kind comes out first. A treat adds 1 to the score. A coin adds 1 to the score and 5
    /// coins, saved under "coinkittyjump".
    /// </summary>
    [Fact]
    public void TreatAndCoinScore()
    {
        Start();
        while (!Shown("item(Clone)")) Run("call SpawnerItem.InitItem");
        var treat = Obj("item(Clone)");
        Run("hit Player treat");
        Assert.True(treat == null);
        Assert.Equal("1", Text("txtScore"));
        while (!Shown("coin(Clone)")) Run("call SpawnerItem.InitItem");
        Run("hit Player coin(Clone)");
        Assert.Equal("2", Text("txtScore"));
        Assert.Equal(5, Game().countCoin);
        Assert.Equal(5, PlayerPrefs.GetInt("coinkittyjump"));
    }

    /// <summary>
    /// The die hit doesn't end the game at once; panelOver shows only 0.5 later. The saved best of
    /// 7 stays above the score of 1, and 7 is the value posted as HightscorekittyJump. One ad is
    /// shown.
    /// </summary>
    [Fact]
    public void DieSensorEndsTheGameAfterHalfASecond()
    {
        Start();
        PlayerPrefs.SetInt("HightscorekittyJump", 7);
        Run("hit Player block(Clone)", "hit block(Clone) die");
        Assert.False(Shown("die"));
        Assert.False(Shown("panelOver"));
        Run("wait 0.5");
        Assert.True(Shown("panelOver"));
        Assert.Equal("Score: 1", Text("txtScoreOver"));
        Assert.Equal("Best Score: 7", Text("txtHightScore"));
        Assert.Equal(1, Advertisement.shown);
        int sent = -1;
        // The assert right after reads sent, so the callback must have run before
        // GetPlayerStatistics returns.
        PlayFabClientAPI.GetPlayerStatistics(new GetPlayerStatisticsRequest(), r => sent = r.Statistics.Single(s => s.StatisticName == "HightscorekittyJump").Value, null);
        Assert.Equal(7, sent);
    }

    /// <summary>
    /// btnTryGame reloads kittyjump, and Menu leads to the catalog; the 0.1 waits let each scene
    /// change land.
    /// </summary>
    [Fact]
    public void PauseResumeRetryAndMenu()
    {
        Run("call GameControler.ShowPauseGame");
        Assert.Equal(0, Time.timeScale);
        Assert.True(Shown("panelPause"));
        Run("call GameControler.HidePauseGame");
        Assert.Equal(1, Time.timeScale);
        Run("call GameControler.btnTryGame", "wait 0.1");
        Assert.Equal("kittyjump", Engine.ActiveScene);
        Run("call GameControler.Menu", "wait 0.1");
        Assert.Equal("catalog", Engine.ActiveScene);
    }

    /// <summary>
    /// From 40 saved coins, a finished ad adds 100 and opens panelRewarded. A skipped ad leaves
    /// 140.
    /// </summary>
    [Fact]
    public void FreeCoinsAdAddsHundred()
    {
        PlayerPrefs.SetInt("coinkittyjump", 40);
        Run("call GameControler.btnFreeCoin");
        Assert.Equal(140, PlayerPrefs.GetInt("coinkittyjump"));
        Assert.True(Shown("panelRewarded"));
        Run("call GameControler.CloseReward");
        Assert.False(Shown("panelRewarded"));
        Advertisement.result = ShowResult.Skipped;
        Run("call GameControler.btnFreeCoin");
        Assert.Equal(140, PlayerPrefs.GetInt("coinkittyjump"));
    }

    /// <summary>
    /// Five players post 0, 10, 20, 30 and 40. The third row shows rank 3 with score 20 and the
    /// Top3 icon. The fifth gets TopOther. Closing removes every row and hides the panel.
    /// </summary>
    [Fact]
    public void LeaderboardListsRanksWithMedalsAndClears()
    {
        for (int i = 0; i < 5; i++)
        {
            PlayFabClientAPI.LoginWithCustomID(new LoginWithCustomIDRequest { CustomId = "p" + i, CreateAccount = true }, null, null);
            PlayFabClientAPI.UpdatePlayerStatistics(new UpdatePlayerStatisticsRequest { Statistics = new() { new StatisticUpdate { StatisticName = "HightscorekittyJump", Value = i * 10 } } }, null, null);
        }
        Run("call GameControler.GetAllLeaderBoard");
        var rows = Game().Content;
        Assert.Equal(5, rows.childCount);
        var third = rows.GetChild(2).GetComponent<LeaderBoardListing>();
        Assert.Equal("3", third.txtStt.text);
        Assert.Equal("20", third.txtScore.text);
        Assert.Equal("Top3", third.iconTop.sprite.name);
        Assert.Equal("TopOther", rows.GetChild(4).GetComponent<LeaderBoardListing>().iconTop.sprite.name);
        Run("call GameControler.CloseLeaderBoard");
        Assert.Equal(0, rows.childCount);
        Assert.False(Shown("panelLeaderBoard"));
    }

    /// <summary>
    /// A knife appears within 1 unit, or failing that within 3. It sits between y -2 and 2, moves 7
    /// units left per unit, and is gone 3.1 units after x is first read.
    /// </summary>
    [Fact]
    public void KnivesComeEveryOneToThreeSecondsAndGo()
    {
        Run("wait 1");
        var knife = Obj("knife(Clone)");
        if (knife == null) { Run("wait 2"); knife = Obj("knife(Clone)"); }
        Assert.NotNull(knife);
        Assert.InRange(knife.transform.position.y, -2f, 2f);
        float x = knife.transform.position.x;
        Run("wait 1");
        Assert.Equal(x - 7f, knife.transform.position.x, 0);
        Run("wait 2.1");
        Assert.True(knife == null);
    }

    /// <summary>
    /// Twenty spawns at each score must all fall in that score's band. 25 gives 4 to 7 and 26 gives
    /// 6 to 9, so those two scores fall in different bands. 51 gives 7 to 10 and 81 gives 8 to 11.
    /// </summary>
    [Theory]
    [InlineData(25, 4f, 7f)]
    [InlineData(26, 6f, 9f)]
    [InlineData(51, 7f, 10f)]
    [InlineData(81, 8f, 11f)]
    public void BlockSpeedFollowsScoreBand(int score, float min, float max)
    {
        Game().countScore = score;
        for (int i = 0; i < 20; i++) Run("call SpawnBlock.RandomPosBlock");
        foreach (var block in Engine.Live().Where(g => g.name == "block(Clone)"))
            Assert.InRange(block.GetComponent<Block>().speed, min, max);
    }

    /// <summary>
    /// countScore 4 leaves the saved best of 10, and 12 replaces it. Against 40 saved coins, a
    /// countCoin of 10 leaves the 40 in place, and a countCoin of 40 shows "40" in txtCoin.
    /// </summary>
    [Fact]
    public void BestScoreOnlyRisesAndCoinsReplaceOnlyWhenAsMany()
    {
        var game = Game();
        PlayerPrefs.SetInt("HightscorekittyJump", 10);
        game.countScore = 4;
        game.SetHightScore();
        Assert.Equal(10, PlayerPrefs.GetInt("HightscorekittyJump"));
        game.countScore = 12;
        game.SetHightScore();
        Assert.Equal(12, PlayerPrefs.GetInt("HightscorekittyJump"));
        PlayerPrefs.SetInt("coinkittyjump", 40);
        game.countCoin = 10;
        game.SetHightCoin();
        Assert.Equal(40, PlayerPrefs.GetInt("coinkittyjump"));
        game.countCoin = 40;
        game.SetHightCoin();
        Assert.Equal("40", game.txtCoin.text);
    }

    /// <summary>
    /// direction.x has the opposite sign to x for every block, so each starts on one side and heads
    /// toward 0. Thirty spawns must include both directions.
    /// </summary>
    [Fact]
    public void BlocksComeFromBothSidesHeadingInward()
    {
        for (int i = 0; i < 30; i++) Run("call SpawnBlock.RandomPosBlock");
        var blocks = Engine.Live().Where(g => g.name == "block(Clone)").Select(g => g.GetComponent<Block>()).ToList();
        Assert.Contains(blocks, b => b.direction.x > 0);
        Assert.Contains(blocks, b => b.direction.x < 0);
        Assert.All(blocks, b => Assert.True(b.direction.x * b.transform.position.x < 0));
    }
}
