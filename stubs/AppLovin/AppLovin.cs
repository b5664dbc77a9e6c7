// Stand-in for the AppLovin plug-in: the SDK calls the game makes, an interstitial shown at once
// as a printed line, and the banner's state. An interstitial is preloaded unless a test says not.
using System;
using System.Collections.Generic;

public static class AppLovin
{
    public static bool preloaded = true;
    public static bool bannerShown;
    public static int interstitialsShown;
    public static readonly List<string> events = new List<string>();

    public static void SetSdkKey(string key) { }
    public static void InitializeSdk() { Console.WriteLine("applovin: initialized"); }
    public static void SetUnityAdListener(string gameObjectName) { }
    public static void TrackEvent(string eventName, IDictionary<string, string> parameters)
    {
        events.Add(eventName);
        Console.WriteLine("applovin: event " + eventName);
    }
    public static void ShowAd(float x, float y) { bannerShown = true; Console.WriteLine("applovin: banner shown"); }
    public static void HideAd() { bannerShown = false; Console.WriteLine("applovin: banner hidden"); }
    public static bool HasPreloadedInterstitial() { return preloaded; }
    public static void ShowInterstitial()
    {
        interstitialsShown++;
        Console.WriteLine("ad: AppLovin interstitial");
    }

    /// <summary>Back to a fresh SDK (for tests).</summary>
    public static void Reset()
    {
        preloaded = true; bannerShown = false; interstitialsShown = 0;
        events.Clear();
    }
}
