/*
 * Keeps one persistent ad object across scenes and routes ad requests to Unity Ads or AppLovin.
 * Interstitials are throttled by static counters kept on MenuKittyControler: each call raises a
 * counter, and an ad plays only once the counter reaches the caller's threshold, falling back to
 * the other network when the first has nothing ready. Start initializes AppLovin and shows its
 * banner, and scenes hide or reshow the banner through the shared instance.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdsControler : MonoBehaviour {
	public static AdsControler adsInstance;

	/// <summary>
	/// The first instance becomes adsInstance and a later duplicate destroys its own game object,
	/// so scenes reach ads through adsInstance.
	/// </summary>
	void Awake () {
		if (adsInstance == null) {
			adsInstance = this;
		} 

		else if(adsInstance != this) {
			Destroy (gameObject);
		}
		DontDestroyOnLoad (gameObject);
	}

	void Start () {
		InitApplovin ();
		ShowApplovinBanner ();
	}

	/// <summary>
	/// With numberShowAds 3, the first two calls only raise the counter to 1 and 2, and the third
	/// reaches 3 and shows a Unity ad, or an AppLovin interstitial if Unity is not ready. The
	/// counter resets only when an ad is shown, so if neither network is ready, every later call
	/// tries again.
	/// </summary>
	public void ShowAdsUnity (int numberShowAds) {
		MenuKittyControler.CountUnityAds++;
		if (MenuKittyControler.CountUnityAds >= numberShowAds) {
			if (Advertisement.IsReady ()) {
				Advertisement.Show ();
				MenuKittyControler.CountUnityAds = 0;
			} else if (AppLovin.HasPreloadedInterstitial ()) {
				AppLovin.ShowInterstitial ();
				MenuKittyControler.CountUnityAds = 0;
			}
		}
	} 

	/// <summary>
	/// Plays the rewarded placement only when it is ready, and otherwise does nothing.
	/// HandleShowResult only logs the outcome.
	/// </summary>
	public void ShowRewardedUnity () {
		if (Advertisement.IsReady ("rewardedVideo")) {
			var options = new ShowOptions {resultCallback = HandleShowResult};
			Advertisement.Show ("rewardedVideo", options);
		}
	}

	void HandleShowResult (ShowResult result) {
		switch (result) {
		case ShowResult.Finished:
			Debug.Log ("The ad was successfully shown.");
			break;
		case ShowResult.Skipped:
			Debug.Log ("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError ("The ad failed to be shown.");
			break;
		}
	}

	void InitApplovin () {
		AppLovin.InitializeSdk ();
	}

	/// <summary>
	/// Counts like ShowAdsUnity but on its own counter, and tries AppLovin first and Unity second.
	/// </summary>
	public void ShowApplovinAds (int numberShowAds) {
		MenuKittyControler.CountApplovinAds++;
		if (MenuKittyControler.CountApplovinAds >= numberShowAds) {
			if (AppLovin.HasPreloadedInterstitial ()) {
				AppLovin.ShowInterstitial ();
				MenuKittyControler.CountApplovinAds = 0;
			} else if (Advertisement.IsReady ()) {
				Advertisement.Show ();
				MenuKittyControler.CountApplovinAds = 0;
			}
		}
	} 

	public void ShowApplovinBanner () {
		AppLovin.ShowAd (-10000, -50000);
	}

	public void HideApplovinBanner () {
		AppLovin.HideAd ();
	}
}
