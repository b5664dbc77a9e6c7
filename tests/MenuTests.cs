using PlayFab;
using UnityEngine;
using Xunit;

public class MenuTests : TestBase
{
    [Fact]
    public void MenuStartsWithMusicBannerHiddenAndDeviceLogin()
    {
        Assert.Equal("menu", Engine.ActiveScene);
        Assert.True(Find<MenuKittyControler>().adSound.isPlaying);
        Assert.False(AppLovin.bannerShown);
        Assert.Contains("level", AppLovin.events);
        Assert.Equal(1, PlayerPrefs.GetInt("Login"));
        Assert.False(Find<PlayFabControler>().panelLogin.activeSelf);
    }
}
