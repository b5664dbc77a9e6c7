/*
 * Tests how AdsControler paces interstitials and falls back between Unity Ads and AppLovin, plus
 * its banner and rewarded video. It then covers PlayFabControler's statistics and cloud call, the
 * login scene, and the memory pairs game. The ad tests call the controller directly and read shown
 * counts and the shared CountUnityAds and CountApplovinAds counters. The other tests run commands
 * and read printed output.
 */
using PlayFab;
using PlayFab.ClientModels;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class ServicesTests : TestBase
{
    static AdsControler Ads() { return AdsControler.adsInstance; }

    [Fact]
    public void UnityAdsPacingTriesUnityThenAppLovinAndKeepsCounting()
    {
        // At a pace of 3 the first two calls only count, and the third shows a Unity ad.
        Ads().ShowAdsUnity(3);
        Ads().ShowAdsUnity(3);
        Assert.Equal(0, Advertisement.shown);
        Ads().ShowAdsUnity(3);
        Assert.Equal(1, Advertisement.shown);
        Advertisement.ready = false;
        // Unity is not ready, so the ad due at pace 1 falls back to an AppLovin interstitial.
        Ads().ShowAdsUnity(1);
        Assert.Equal(1, AppLovin.interstitialsShown);
        AppLovin.preloaded = false;
        // With neither network able to show, the counter is not reset: two calls at pace 2 leave
        // it at 2.
        Ads().ShowAdsUnity(2);
        Ads().ShowAdsUnity(2);
        Assert.Equal(2, MenuKittyControler.CountUnityAds);
        Advertisement.ready = true;
        // Once Unity is ready again the overdue ad shows and the counter goes back to 0.
        Ads().ShowAdsUnity(2);
        Assert.Equal(2, Advertisement.shown);
        Assert.Equal(0, MenuKittyControler.CountUnityAds);
    }

    [Fact]
    public void AppLovinPacingTriesAppLovinThenUnity()
    {
        // AppLovin is tried first here, with Unity as the fallback; at pace 2 the second call
        // shows.
        Ads().ShowApplovinAds(2);
        Assert.Equal(0, AppLovin.interstitialsShown);
        Ads().ShowApplovinAds(2);
        Assert.Equal(1, AppLovin.interstitialsShown);
        AppLovin.preloaded = false;
        Ads().ShowApplovinAds(1);
        Assert.Equal(1, Advertisement.shown);
        Advertisement.ready = false;
        // With both networks unavailable the AppLovin counter stays at 1.
        Ads().ShowApplovinAds(1);
        Assert.Equal(1, MenuKittyControler.CountApplovinAds);
    }

    [Fact]
    public void BannerShowsAndHidesAndRewardedVideoLogsItsResult()
    {
        Ads().ShowApplovinBanner();
        Assert.True(AppLovin.bannerShown);
        Ads().HideApplovinBanner();
        Assert.False(AppLovin.bannerShown);
        Printed();
        // The rewarded result is set to skipped, so the matching log line is printed.
        Advertisement.result = ShowResult.Skipped;
        Run("call AdsControler.ShowRewardedUnity");
        Assert.Contains("log: The ad was skipped before reaching the end.", Printed());
        Advertisement.ready = false;
        // When Unity is not ready, no line starting with "ad:" is printed.
        Run("call AdsControler.ShowRewardedUnity");
        Assert.DoesNotContain("ad:", Printed());
    }

    [Fact]
    public void StatisticsAreSentAndReadBackAndCloudCallLogged()
    {
        PlayerPrefs.SetInt("HightscorekittyJump", 11);
        PlayerPrefs.SetInt("country", 84);
        PlayerPrefs.SetInt("scorepogo", 22);
        PlayerPrefs.SetInt("HightScorekittyEnglish", 33);
        var pfc = PlayFabControler.PFC;
        Run("call PlayFabControler.SetStats");
        // Zeroing the fields means the read-back proves the values came from the statistics
        // service, not from memory.
        pfc.HightScoreKittyJump = pfc.IdCountry = pfc.HightScorePogo = pfc.HightScoreKittyEnglish = 0;
        Run("call PlayFabControler.GetStatistics");
        Assert.Equal(new[] { 11, 84, 22, 33 }, new[] { pfc.HightScoreKittyJump, pfc.IdCountry, pfc.HightScorePogo, pfc.HightScoreKittyEnglish });
        Printed();
        Run("call PlayFabControler.StartCloudHelloWorld");
        // The cloud call carries the jump high score and the country id, 11 and 84.
        Assert.Contains("log: makeAPICall {\"hightScore\":11,\"idcountry\":84}", Printed());
    }

    [Fact]
    public void LoginSceneSignsInAKnownDeviceOnly()
    {
        Run("load login");
        Assert.False(Find<PlayFabLogin>().panelLogin.activeSelf);
        // After ResetServer the device is unknown, so loading the scene prints User not found and
        // opens the login panel.
        PlayFabClientAPI.ResetServer();
        Printed();
        Run("load login");
        Assert.Contains("User not found", Printed());
        Assert.True(Find<PlayFabLogin>().panelLogin.activeSelf);
    }

    [Fact]
    public void LoginSceneAddsUsernameThenUsesTheCustomId()
    {
        Run("load login", "call PlayFabLogin.GetUserName tom", "call PlayFabLogin.GetUserEmail tom@example.com", "call PlayFabLogin.GetUserPass secret", "call PlayFabLogin.OnClickLogin");
        Assert.Equal("tom@example.com", PlayerPrefs.GetString("email"));
        bool found = false;
        // Registering the same username a second time fails, which proves the login created the
        // account.
        PlayFabClientAPI.RegisterPlayFabUser(new RegisterPlayFabUserRequest { Username = "tom" }, null, e => found = true);
        Assert.True(found);
        PlayFabClientAPI.ResetServer();
        Run("load login");
        Assert.False(Find<PlayFabLogin>().panelLogin.activeSelf);
        bool own = false;
        // The custom id used for the account is the device identifier, and logging in with it
        // works.
        PlayFabClientAPI.LoginWithCustomID(new LoginWithCustomIDRequest { CustomId = SystemInfo.deviceUniqueIdentifier }, r => own = true, null);
        Assert.True(own);
    }

    [Fact]
    public void PairsGameRevealsAndComparesTwoCards()
    {
        Run("load kittymemory");
        var list = Find<ListControl>();
        // Three icons, each used twice, make six cards.
        Assert.Equal(new[] { "icon1", "icon2", "icon3", "icon1", "icon2", "icon3" }, list.gameIcon.ConvertAll(s => s.name));
        Printed();
        Run("click 1");
        Assert.Equal("icon2", list.lstButton[1].image.sprite.name);
        Run("click 4");
        Assert.Equal("icon2", list.lstButton[4].image.sprite.name);
        // Cards 1 and 4 both show icon2, so the pair matches; cards 0 and 3 match on icon1 the
        // same way.
        Assert.Contains("hai hinh giong nhau", Printed());
        Run("click 0", "click 3");
        Assert.Contains("hai hinh giong nhau", Printed());
        // Tapping one card twice prints the other message, so a card is never matched with itself.
        Run("load kittymemory", "click 2", "click 2");
        Assert.Contains("hai hinh khac nhau", Printed());
    }

    [Fact]
    public void PairsGameRevealsTheTappedCardWhateverOrderTheyAreFoundIn()
    {
        // Renames the Item cards in reverse order after building the scene, so their names no
        // longer follow their order in the scene.
        Engine.Scenes = name => name != "kittymemory" ? Scenes.Builder(name) : () =>
        {
            Scenes.Builder(name)();
            var cards = GameObject.FindGameObjectsWithTag("Item");
            for (int i = 0; i < cards.Length; i++) cards[i].name = (cards.Length - 1 - i).ToString();
        };
        Run("load kittymemory", "click 1");
        // The card named "1" has a sprite after the tap, so the reveal goes by the card's name.
        Assert.NotNull(Obj("1").GetComponent<UnityEngine.UI.Image>().sprite);
    }
}
