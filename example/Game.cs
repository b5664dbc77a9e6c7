// Starting the game as the device would: a fresh engine, prefs, title server and ad services,
// the scene builders registered, then the menu.
using PlayFab;
using UnityEngine;
using UnityEngine.Advertisements;

public static class Game
{
    public static void Reset()
    {
        Engine.Reset();
        PlayFabClientAPI.ResetServer();
        AppLovin.Reset();
        Advertisement.ready = true;
        Advertisement.result = ShowResult.Finished;
        Advertisement.shown = 0;
        // The game's statics start at zero on each launch.
        MenuKittyControler.CountUnityAds = MenuKittyControler.CountApplovinAds = 0;
        CatalogControler.SentIdConnect = 0;
        LevelManagerPogo.SendIdLevel = 0;
        GameManagere.checkPause = false;
        Engine.Scenes = Scenes.Builder;
    }

    public static void Start()
    {
        Reset();
        Engine.LoadScene("menu");
        Engine.Step();
    }
}
