/*
 * Drives the connect game through scripted commands and checks the state GameManagere leaves
 * behind: board cells, score, selection, hints, swaps, panels, saved prefs and the active scene.
 * xUnit builds a new instance for each test, so the constructor runs every time. It goes from the
 * menu through the catalog's new-game button and keeps the GameManagere it finds, so each test
 * begins on a level 1 board. Board then swaps in a hand-drawn layout, and Tap and At reach its
 * cells. The tests read static state directly (Time.timeScale, PlayerPrefs, ad counters and
 * results) and expect their starting values.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class KittyConnectTests : TestBase
{
    /// <summary>
    /// Found once in the constructor; tests that load the scene again look up the new GameManagere
    /// with Find instead.
    /// </summary>
    readonly GameManagere game;

    public KittyConnectTests()
    {
        // The waits give each requested scene change a frame to take effect before the next button
        // call.
        Run("call MenuKittyControler.LoadScene", "wait 1", "call CatalogControler.btnNewGameConnect", "wait 1");
        game = Find<GameManagere>();
    }

    /// <summary>
    /// Taps a tile at its own world position, so tests never work out screen or cell coordinates.
    /// </summary>
    static void Tap(Item item) { Run("tap " + item.transform.position.x + " " + item.transform.position.y); }

    /// <summary>Lays out the board from rows of types ('a'..), '.' for an empty cell, inside the border.</summary>
    void Board(params string[] rows)
    {
        // Every tile of the old board is recycled before its array is replaced.
        foreach (var item in game.Items) if (item != null) item.gameObject.Recycle();
        // The new array has the game's own size, so the drawn rows sit inside the border cells the
        // game expects.
        game.Items = new Item[game.NumRow, game.NumColl];
        game.NumItem = 0;
        // Row string i and character j go to cell (i + 1, j + 1), which keeps row 0 and column 0
        // as border. For example, Board("a..a") puts type 0 at (1,1) and (1,4) and leaves (1,2)
        // and (1,3) empty.
        for (int i = 0; i < rows.Length; i++)
            for (int j = 0; j < rows[i].Length; j++)
            {
                if (rows[i][j] == '.') continue;
                var item = ObjectPoolExtensions.Spawn(game.ItemPrefab, game.Contain).GetComponent<Item>();
                item.P.Row = i + 1;
                item.P.Col = j + 1;
                // Column j + 1 times _itemSizeX across and row i + 1 times _itemSizeY downward,
                // shifted by _center; the slide test checks x against this same formula.
                item.transform.position = new Vector3(game._itemSizeX * (j + 1), -game._itemSizeY * (i + 1)) - game._center;
                // 'a' gives type 0, 'b' type 1, and so on.
                item.InitItem(rows[i][j] - 'a');
                game.Items[i + 1, j + 1] = item;
                game.NumItem++;
            }
    }

    Item At(int row, int col) { return game.Items[row, col]; }

    /// <summary>
    /// The ring checks read rows 0 and 13 and columns 0 and 7, the outermost cells. So 72 tiles, 18
    /// types of four each, fill only the inner 12 by 6. Starting values are level 1, a 220 time
    /// bar, three hints and three swaps, and 8 stars and lives.
    /// </summary>
    [Fact]
    public void NewBoardHas18TypesFourTimesInsideAnEmptyBorder()
    {
        Assert.Equal(14, game.NumRow);
        Assert.Equal(8, game.NumColl);
        var tiles = game.Items.Cast<Item>().Where(i => i != null).ToList();
        Assert.Equal(72, tiles.Count);
        Assert.All(tiles.GroupBy(t => t.Loai), g => Assert.Equal(4, g.Count()));
        Assert.Equal(18, tiles.Select(t => t.Loai).Distinct().Count());
        for (int c = 0; c < 8; c++) Assert.True(game.Items[0, c] == null && game.Items[13, c] == null);
        for (int r = 0; r < 14; r++) Assert.True(game.Items[r, 0] == null && game.Items[r, 7] == null);
        Assert.All(tiles, t => Assert.Same(game.SpriteCharaters[t.Loai].LiecMat[0], t.Charater.GetComponent<SpriteRenderer>().sprite));
        Assert.Equal("LV 1", game.levelView.text);
        Assert.Equal(220, game.TimeBar.maxValue);
        Assert.Equal(3, game.NumSearch);
        Assert.Equal(3, game.NumRandom);
        Assert.Equal("8", game.lbStar.text);
        Assert.Equal("8", game.lbLive.text);
    }

    /// <summary>
    /// In "a..a" the two type-0 tiles face each other across two empty cells, so they join in a
    /// straight line. The first tap selects (1,1) and shows onjectAnim, and after 0.1 its sprite is
    /// LiecMat[1]. Eating the pair gives 10 points, leaves NumItem at 4 of 6, hides both tiles and
    /// empties their cells.
    /// </summary>
    [Fact]
    public void MatchingPairScoresDrawsLightningAndEatsTiles()
    {
        Board("a..a", "bcbc");
        Item first = At(1, 1), second = At(1, 4);
        Tap(first);
        Assert.Same(first, game.SelectedItem1);
        Assert.True(first.onjectAnim.activeSelf);
        Run("wait 0.1");
        Assert.Same(game.SpriteCharaters[0].LiecMat[1], first.Charater.GetComponent<SpriteRenderer>().sprite);
        Tap(second);
        Assert.Equal(10, game.score);
        Assert.Equal("10", game.labelScore.text);
        Assert.Equal(4, game.NumItem);
        Assert.False(first.gameObject.activeSelf || second.gameObject.activeSelf);
        Assert.True(At(1, 1) == null && At(1, 4) == null);
        // One Lightning clone is live right after the match and none 0.3 later, so the effect
        // removes itself within that time.
        Assert.Single(Engine.Live(), g => g.name == "Lightning(Clone)");
        Run("wait 0.3");
        Assert.DoesNotContain(Engine.Live(), g => g.name == "Lightning(Clone)");
    }

    /// <summary>
    /// In ab/ca/bc the first two taps hit different types, so the selection moves to (1,2) rather
    /// than matching. A tap on the selected tile clears the selection. (1,1) and (2,2) are both
    /// type 0, but every route around the b and c tiles takes more than two turns. The pair is
    /// refused, nothing is scored, and the selection is cleared.
    /// </summary>
    [Fact]
    public void OtherPairsAreRefusedAndSecondTapDeselects()
    {
        Board("ab", "ca", "bc");
        Tap(At(1, 1));
        Tap(At(1, 2));
        Assert.Same(At(1, 2), game.SelectedItem1);
        Tap(At(1, 2));
        Assert.Null(game.SelectedItem1);
        Tap(At(1, 1));
        Tap(At(2, 2));
        Assert.Equal(0, game.score);
        Assert.Equal(6, game.NumItem);
        Assert.Null(game.SelectedItem1);
    }

    /// <summary>
    /// In ab/ba each pair lies diagonally and both corners hold the other type, so every route
    /// needs three turns and CheckCanEat is false. After MoveMap runs for 5 units the layout must
    /// allow a move and still hold all four tiles.
    /// </summary>
    [Fact]
    public void StuckBoardReshufflesUntilAMoveExists()
    {
        Board("ab", "ba");
        Assert.False(game.CheckCanEat());
        game.StartCoroutine(game.MoveMap());
        Run("wait 5");
        Assert.True(game.CheckCanEat());
        Assert.Equal(4, game.Items.Cast<Item>().Count(i => i != null));
    }

    /// <summary>
    /// Eating the only pair shows PanelBGWin after 0.6 and stops IsPlaying; one unit later
    /// timeScale is 0. BtnNextGame moves Level from 0 to 1 (shown as LV 2), takes NumSearch from 1
    /// to 2, and deals a full 72-tile board with a 120 to 169 time bar. It also records one
    /// interstitial.
    /// </summary>
    [Fact]
    public void LastPairWinsAndNextLevelStartsANewBoard()
    {
        Board("aa");
        game.NumSearch = 1;
        Tap(At(1, 1));
        Tap(At(1, 2));
        Run("wait 0.6");
        Assert.True(game.PanelBGWin.activeSelf);
        Assert.False(game.IsPlaying);
        Run("wait 1");
        Assert.Equal(0, Time.timeScale);
        Run("call GameManagere.BtnNextGame");
        Assert.Equal(1, game.Level);
        Assert.Equal("LV 2", game.levelView.text);
        Assert.Equal(2, game.NumSearch);
        Assert.Equal(3, game.NumRandom);
        Assert.Equal(72, game.NumItem);
        Assert.InRange(game.TimeBar.maxValue, 120, 169);
        Assert.False(game.PanelBGWin.activeSelf);
        Assert.Equal(1, AppLovin.interstitialsShown);

        // Next pressed before the win's freeze: the new level keeps running.
        Board("aa");
        Tap(At(1, 1));
        Tap(At(1, 2));
        Run("wait 0.6", "call GameManagere.BtnNextGame", "wait 1.5");
        Assert.Equal(1, Time.timeScale);
        // Scoring on a third board shows that play still responds after the 1.5 wait.
        Board("aa");
        int score = game.score;
        Tap(At(1, 1));
        Tap(At(1, 2));
        Assert.True(game.score > score);
    }

    /// <summary>
    /// Stars start at 8, and one hint costs one. The hint marks two tiles of the same type that
    /// CheckTwoPoint can join. After eight hints in all, the stars read 0 and paneleEndNote is open
    /// with timeScale 0. Once that panel is closed, a swap costs a live (8 to 7), saves it under
    /// "live" and changes the types' order.
    /// </summary>
    [Fact]
    public void HintCostsAStarAndSwapALiveUntilTheNotePanel()
    {
        Run("call GameManagere.ButtonSearchClick");
        Assert.Equal("7", game.lbStar.text);
        Assert.True(game.Hint1.onjectAnim.activeSelf && game.Hint2.onjectAnim.activeSelf);
        Assert.Equal(game.Hint1.Loai, game.Hint2.Loai);
        Assert.True(game.CheckTwoPoint(game.Hint1.P, game.Hint2.P, false));
        for (int i = 0; i < 7; i++) Run("call GameManagere.ButtonSearchClick");
        Assert.Equal("0", game.lbStar.text);
        Assert.True(game.paneleEndNote.activeSelf);
        Assert.Equal(0, Time.timeScale);
        Run("call GameManagere.btnClosePanelNoteAds");
        var before = game.Items.Cast<Item>().Where(i => i != null).Select(i => i.Loai).ToList();
        Run("call GameManagere.ButtonSwapClick", "wait 0.5");
        Assert.Equal("7", game.lbLive.text);
        Assert.Equal(7, PlayerPrefs.GetInt("live"));
        // The lists are compared in array order, so any rearrangement of the same tiles counts as
        // a change.
        Assert.NotEqual(before, game.Items.Cast<Item>().Where(i => i != null).Select(i => i.Loai).ToList());
    }

    /// <summary>
    /// A saved "star" of 3 replaces the default 8 once the scene loads again, and one hint brings
    /// it to 2.
    /// </summary>
    [Fact]
    public void SavedStarsAreWhatTheHintSpends()
    {
        PlayerPrefs.SetInt("star", 3);
        Run("load kittyconnect");
        var reloaded = Find<GameManagere>();
        Assert.Equal("3", reloaded.lbStar.text);
        Run("call GameManagere.ButtonSearchClick");
        Assert.Equal("2", reloaded.lbStar.text);
    }

    /// <summary>
    /// The spent hint and swap are undone by the retry. With NumSearch forced to 0, waiting 221
    /// runs past the 220 bar of level 1 and opens panelOverGame with score 0. btnTry hides it and
    /// restores three hints, three swaps and a full bar.
    /// </summary>
    [Fact]
    public void TimeOutShowsScoreAndRetryRestoresHintsAndSwaps()
    {
        Run("call GameManagere.ButtonSearchClick", "call GameManagere.ButtonSwapClick");
        game.NumSearch = 0;
        Run("wait 221");
        Assert.True(game.panelOverGame.activeSelf);
        Assert.Equal("Score: 0", game.scoreOverGame.text);
        Run("call GameManagere.btnTry");
        Assert.False(game.panelOverGame.activeSelf);
        Assert.Equal(3, game.NumSearch);
        Assert.Equal(3, game.NumRandom);
        // A precision of 0 compares the bar value rounded to a whole number.
        Assert.Equal(220, game.TimeBar.value, 0);
    }

    /// <summary>
    /// Pausing opens panelPausegame with timeScale 0, and btnContinue brings timeScale back to 1.
    /// btnMenu opens panelAddTime, and btnCLosePanelTime hides it.
    /// </summary>
    [Fact]
    public void PauseAddTimeQuitAndContinue()
    {
        Run("call GameManagere.btnPausegame", "tap 0 0");
        Assert.True(game.panelPausegame.activeSelf);
        Assert.Equal(0, Time.timeScale);
        Run("call GameManagere.btnContinue");
        Assert.Equal(1, Time.timeScale);
        Run("call GameManagere.btnMenu");
        Assert.True(game.panelAddTime.activeSelf);
        Run("call GameManagere.btnCLosePanelTime");
        Assert.False(game.panelAddTime.activeSelf);

        // One pair is eaten, then a hint and a swap are spent, before the layout is recorded.
        // Empty cells, border included, are recorded as -1, so the later comparison covers every
        // cell.
        Board("a..a", "bcbc");
        Tap(At(1, 1));
        Tap(At(1, 4));
        Run("call GameManagere.ButtonSearchClick", "call GameManagere.ButtonSwapClick", "wait 0.5");
        var layout = game.Items.Cast<Item>().Select(i => i == null ? -1 : i.Loai).ToList();
        Run("call GameManagere.buttonMenu");
        Assert.True(game.panelQUit.activeSelf);
        // Quitting from panelQUit returns to the catalog. Continuing from there must bring back
        // the same cells, NumItem 4, score 10, level 1, and 7 stars and 7 lives.
        Run("call GameManagere.btnQUitGame", "wait 0.6");
        Assert.Equal("catalog", Engine.ActiveScene);

        Run("call CatalogControler.btnContinueGameConnect", "wait 0.6");
        var loaded = Find<GameManagere>();
        Assert.Equal(layout, loaded.Items.Cast<Item>().Select(i => i == null ? -1 : i.Loai).ToList());
        Assert.Equal(4, loaded.NumItem);
        Assert.Equal("10", loaded.labelScore.text);
        Assert.Equal("LV 1", loaded.levelView.text);
        Assert.Equal("7", loaded.lbStar.text);
        Assert.Equal("7", loaded.lbLive.text);
    }

    /// <summary>
    /// With the ad's default result, two stars or two lives are added (8 to 10) and panelAddTime
    /// opens. A skipped or failed ad sets lbnoteAds to its own message instead.
    /// </summary>
    [Fact]
    public void RewardedAdGivesTwoStarsOrLivesOrSaysWhy()
    {
        Run("call GameManagere.btnGetCoin");
        Assert.True(game.lbStar.text == "10" || game.lbLive.text == "10");
        Assert.True(game.panelAddTime.activeSelf);
        Advertisement.result = ShowResult.Skipped;
        Run("call GameManagere.btnGetCoin");
        Assert.Equal("You Are Skip Ads !", game.lbnoteAds.text);
        Advertisement.result = ShowResult.Failed;
        Run("call GameManagere.btnGetCoin");
        Assert.Equal("No Ads This Time!", game.lbnoteAds.text);
    }

    /// <summary>
    /// btnPause shows Panel at once, but timeScale reaches 0 only after 1 unit. A resume at 0.5
    /// must keep timeScale at 1 once that second has passed. Escape then leads to the catalog
    /// within 0.6.
    /// </summary>
    [Fact]
    public void PanelAnimPausesAfterASecondAndEscapeLeaves()
    {
        Run("call PanelAnim.btnPause");
        Assert.True(Find<PanelAnim>().Panel.activeSelf);
        Run("wait 1");
        Assert.Equal(0, Time.timeScale);
        Run("call PanelAnim.btnResume");
        Assert.Equal(1, Time.timeScale);
        Run("call PanelAnim.btnPause", "wait 0.5", "call PanelAnim.btnResume", "wait 1");
        Assert.Equal(1, Time.timeScale);
        Run("key Escape", "wait 0.6");
        Assert.Equal("catalog", Engine.ActiveScene);
    }

    /// <summary>
    /// (1,1) to (1,3) is a straight run through the empty (1,2), so Points holds 2. (2,1) to (3,3)
    /// needs one corner, so Points holds 3. For (4,1) to (4,3) the c tile blocks the direct run,
    /// and the b at (3,3) closes row 3, so the two-turn path drops to row 5. That gives 4 points
    /// with Points[1].Row 5. The e at (9,3) is walled in by g, g, f and f, so it can't reach
    /// (12,5).
    /// </summary>
    [Fact]
    public void PathsOfUpToTwoTurnsThroughEmptyCells()
    {
        Board("a.a...", "b.....", "..b...", "dcd...", "......", "......", "......", "..f...", ".gegh.", "..f...", "......", "..i.e.");
        Assert.True(game.CheckTwoPoint(At(1, 1).P, At(1, 3).P, true));
        Assert.Equal(2, game.Points.Count);
        Assert.True(game.CheckTwoPoint(At(2, 1).P, At(3, 3).P, true));
        Assert.Equal(3, game.Points.Count);
        Assert.True(game.CheckTwoPoint(At(4, 1).P, At(4, 3).P, true));
        Assert.Equal(4, game.Points.Count);
        Assert.Equal(5, game.Points[1].Row);
        Assert.False(game.CheckTwoPoint(At(9, 3).P, At(12, 5).P, false));
    }

    /// <summary>
    /// Each case holds one tile in an empty 12 by 6 area. Type 1 moves (5,3) to column 1 and type 2
    /// to column 6. Type 3 moves (5,3) to row 12 and type 4 to row 1. Type 5 moves (5,4) to (5,6),
    /// and type 6 moves (9,3) to row 12. Types 7 and 8 move (5,3) only to (5,4) and (7,3).
    /// </summary>
    [Theory]
    [InlineData(1, 5, 3, 5, 1)]
    [InlineData(2, 5, 3, 5, 6)]
    [InlineData(3, 5, 3, 12, 3)]
    [InlineData(4, 5, 3, 1, 3)]
    [InlineData(5, 5, 4, 5, 6)]
    [InlineData(6, 9, 3, 12, 3)]
    [InlineData(7, 5, 3, 5, 4)]
    [InlineData(8, 5, 3, 7, 3)]
    public void SlidesPackTilesByMoveType(int moveType, int row, int col, int toRow, int toCol)
    {
        var rows = Enumerable.Repeat("......", 12).ToArray();
        // col - 1 dots, the 'a', then 6 - col dots, so the row stays six wide; for col 3 that is
        // "..a...".
        rows[row - 1] = new string('.', col - 1) + "a" + new string('.', 6 - col);
        Board(rows);
        var tile = At(row, col);
        game.MoveType = moveType;
        game.StartCoroutine(game.MoveMap());
        Run("wait 0.6");
        Assert.Same(tile, At(toRow, toCol));
        Assert.Equal(toRow, tile.P.Row);
        Assert.Equal(toCol, tile.P.Col);
        // x is checked to three places against Board's formula, so the tile's transform follows
        // its new cell as well as P.
        Assert.Equal(game._itemSizeX * toCol - game._center.x, tile.transform.position.x, 3);
    }
}
