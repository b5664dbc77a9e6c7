/*
 * Checks the menu scene and where it leads: music, banner and device login at start-up, and the
 * sound toggle shared through the "Soundgame" preference. It also covers the link buttons, timed
 * loading into the catalog with interstitial pacing, player names, sharing, the catalog's game
 * loading and screen orientation. Tests start at the menu as TestBase sets up. Each one runs
 * commands and reads scene objects, preferences and printed output.
 */
using System.Linq;
using PlayFab;
using PlayFab.ClientModels;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class MenuTests : TestBase
{
    static MenuKittyControler Menu() { return Find<MenuKittyControler>(); }

    [Fact]
    public void MenuStartsWithMusicBannerHiddenAndDeviceLogin()
    {
        Assert.Equal("menu", Engine.ActiveScene);
        Assert.True(Menu().adSound.isPlaying);
        Assert.Equal("volume", Menu().btnSound.image.sprite.name);
        Assert.False(Application.hasQuit);
        Assert.Contains("level", AppLovin.events);
        Assert.False(AppLovin.bannerShown);
        Assert.Equal(1, PlayerPrefs.GetInt("Login"));
        Assert.False(Find<PlayFabControler>().panelLogin.activeSelf);
        bool signedIn = false;
        // Logging in again with the same device id is not a new account, which proves start-up
        // already signed this device in.
        PlayFabClientAPI.LoginWithAndroidDeviceID(new LoginWithAndroidDeviceIDRequest { AndroidDeviceId = SystemInfo.deviceUniqueIdentifier }, r => signedIn = !r.NewlyCreated, null);
        Assert.True(signedIn);
    }

    [Fact]
    public void MenuStartsMutedWhenSoundIsOff()
    {
        PlayerPrefs.SetInt("Soundgame", 1);
        // Reloading the menu makes its start-up read the preference just set.
        Run("load menu");
        Assert.False(Menu().adSound.isPlaying);
        Assert.Equal("unvolume", Menu().btnSound.image.sprite.name);
    }

    [Fact]
    public void NonGenuineCopyQuits()
    {
        // Makes the copy check fail, so Play quits instead of moving on.
        Application.genuine = false;
        Run("call MenuKittyControler.LoadScene");
        Assert.True(Application.hasQuit);
    }

    [Fact]
    public void SoundToggleIsFollowedByTheGames()
    {
        Run("call MenuKittyControler.btnVolume");
        Assert.Equal(1, PlayerPrefs.GetInt("Soundgame"));
        Assert.Equal("unvolume", Menu().btnSound.image.sprite.name);
        Assert.False(Menu().adSound.isPlaying);
        // Each game scene loaded here reads the same preference and keeps its own music stopped.
        Run("load catalog");
        Assert.False(Find<CatalogControler>().adSound.isPlaying);
        Run("load kittyjump");
        Assert.False(Find<SoundManager>().adMusic.isPlaying);
        Run("load kittyconnect");
        Assert.False(Find<GameManagere>().adMusic.isPlaying);
        // Toggling again from a fresh menu sets the preference back to 0 and restarts the music.
        Run("load menu", "call MenuKittyControler.btnVolume");
        Assert.Equal(0, PlayerPrefs.GetInt("Soundgame"));
        Assert.True(Menu().adSound.isPlaying);
    }

    [Fact]
    public void RateMoreGamesAndPrivacyOpenTheirPages()
    {
        Printed();
        Run("call MenuKittyControler.btnRateGame", "call MenuKittyControler.btnMoreGame", "call MenuKittyControler.btnPrivacy");
        // Keeps only the "url: " lines of the output; Trim then drops any line-ending characters
        // left after the split on '\n'.
        var urls = Printed().Split('\n').Where(l => l.StartsWith("url: ")).ToList();
        Assert.Equal(new[] { "url: market://details?id=com.example.puzzlegame", "url: market://search?q=pub: Example Games Studio", "url: https://privacy.example/policy" }, urls.Select(u => u.Trim()));
    }

    [Fact]
    public void PlayShowsLoadingThenTheCatalogWithAnAdEveryThirdTime()
    {
        Printed();
        Run("call MenuKittyControler.LoadScene");
        Assert.Contains("camera: exit transition", Printed());
        Assert.True(Menu().panelLoading.activeSelf);
        // The scene is still the menu after 0.4 s and the catalog after 0.6 s, so the switch falls
        // between the two.
        Run("wait 0.4");
        Assert.Equal("menu", Engine.ActiveScene);
        Run("wait 0.2");
        Assert.Equal("catalog", Engine.ActiveScene);
        // Two more plays make three in all, and only one ad was shown, so the interstitial comes
        // on every third play.
        Run("load menu", "call MenuKittyControler.LoadScene", "load menu", "call MenuKittyControler.LoadScene");
        Assert.Equal(1, Advertisement.shown);
    }

    [Fact]
    public void PlayerNameIsRequiredThenBecomesTheDisplayName()
    {
        Run("call PlayFabControler.btnCreateName");
        Assert.Equal("Name is not null", Find<PlayFabControler>().txtNote.text);
        Run("type inputName Tom", "call PlayFabControler.btnCreateName");
        Assert.Equal("Tom", PlayerPrefs.GetString("nameuser"));
        // Destroying the controller held in PlayFabControler.PFC and reloading the menu shows the
        // name is kept in PlayerPrefs, not only in that object.
        Object.Destroy(PlayFabControler.PFC.gameObject);
        Run("wait 0.1", "load menu");
        Assert.Equal("Tom", PlayerPrefs.GetString("nameuser"));
        // Sends a jump high score under the new name, then reads the kitty jump leaderboard to
        // find that name in its first row.
        PlayerPrefs.SetInt("HightscorekittyJump", 3);
        Run("call PlayFabControler.SetStats");
        Open("kittyjump");
        Run("call GameControler.GetAllLeaderBoard");
        Assert.Equal("Tom", Find<GameControler>().Content.GetChild(0).GetComponent<LeaderBoardListing>().txtName.text);
    }

    [Fact]
    public void ShareOpensTheSheetWithTextPictureAndUrl()
    {
        Printed();
        Run("call ShareSocial.btnShare");
        var sheet = VoxelBusters.NativePlugins.NPBinding.Sharing.lastShown;
        Assert.StartsWith("Welcome to Kitty Paradise", sheet.Text);
        Assert.Equal("https://play.google.com/store/apps/details?id=com.example.puzzlegame", sheet.URL);
        // The sheet has no Image, while the screenshot only appears in the printed output.
        Assert.True(sheet.Image == null);
        Assert.Contains("image screenshot", Printed());
    }

    [Fact]
    public void CatalogShowsBannerAndLoadsGamesAfterHalfASecond()
    {
        Run("call MenuKittyControler.LoadScene", "wait 1");
        Assert.True(Find<CatalogControler>().adSound.isPlaying);
        Assert.True(AppLovin.bannerShown);
        Run("call CatalogControler.LoadSceneGame kittymemory", "wait 0.4");
        Assert.Equal("catalog", Engine.ActiveScene);
        // Play and the game button have each added one to the Unity ad counter, so it reads 2
        // before the scene changes.
        Assert.Equal(2, MenuKittyControler.CountUnityAds);
        Run("wait 0.2");
        Assert.Equal("kittymemory", Engine.ActiveScene);
        Run("load catalog", "call CatalogControler.btnAnimalConnect");
        Assert.True(Find<CatalogControler>().panelKittyConnect.activeSelf);
        Run("call CatalogControler.btnContinueGameConnect");
        // Continue sends connect id 1 and closes the panel, while New Game sends 0 before loading
        // the connect game.
        Assert.Equal(1, CatalogControler.SentIdConnect);
        Assert.False(Find<CatalogControler>().panelKittyConnect.activeSelf);
        Run("load catalog", "call CatalogControler.btnNewGameConnect", "wait 0.6");
        Assert.Equal(0, CatalogControler.SentIdConnect);
        Assert.Equal("kittyconnect", Engine.ActiveScene);
    }

    [Fact]
    public void CameraSetsPortraitOrLandscape()
    {
        // The menu runs in portrait, and loading a pogo level switches the screen to landscape.
        Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
        Open("levelpogo");
        Run("call LevelManagerPogo.btnLevel 1");
        Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
    }
}
