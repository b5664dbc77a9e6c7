/*
 * Runs the main menu. It restores the sound toggle from PlayerPrefs, starts the security
 * singleton, sends an AppLovin level event and hides the banner, then loads the catalog scene on
 * request. It also owns the static ad counters that AdsControler raises and resets, so their
 * counts carry across scene loads.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Com.LuisPedroFonseca.ProCamera2D;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class MenuKittyControler : MonoBehaviour {

	public GameObject panelLoading;
	bool isSound = true;
	public static int CountAdbuddizAds;
	/// <summary>
	/// These are static, so the counts survive scene changes. AdsControler increments them and
	/// resets them to 0.
	/// </summary>
	public static int CountUnityAds;
	public static int CountApplovinAds;
	public Sprite volume;
	public Sprite unvolume;
	public Button btnSound;
	public AudioSource adSound;

	void Start () {
		adSound = GetComponent<AudioSource> ();
		SetVolume ();
		SingletonControler<Security>.Instance.InitSecurity();
		Tracking ();
		AdsControler.adsInstance.HideApplovinBanner ();
	}

	public void Tracking () {
		AppLovin.SetSdkKey ("YOUR_APPLOVIN_SDK_KEY");
		AppLovin.InitializeSdk();
		AppLovin.SetUnityAdListener(name);
		Dictionary<string, string> eventParams = new Dictionary<string, string>();
		eventParams.Add("level_id", "nortetia");
		AppLovin.TrackEvent("level", eventParams);
	}

	public void LoadScene () {
		ProCamera2DTransitionsFX.Instance.TransitionExit();
		Time.timeScale = 1;
		panelLoading.SetActive (true);
		AdsControler.adsInstance.ShowAdsUnity (3);
		SingletonControler<Security>.Instance.InitSecurity();
		StartCoroutine (WaitLoadScene ());
	}

	/// <summary>
	/// This is the same half-second scaled-time delay as the catalog, which is why LoadScene resets
	/// timeScale first.
	/// </summary>
	IEnumerator WaitLoadScene () {
		yield return new WaitForSeconds (0.5f);
		SceneManager.LoadScene ("catalog");
	}

	public void btnRateGame () {
		Application.OpenURL("market://details?id=" + Application.identifier);
	}

	public void btnMoreGame () {
		Application.OpenURL("market://search?q=pub: Example Games Studio");
	}

	public void btnPrivacy () {
		Application.OpenURL ("https://privacy.example/policy");
	}

	/// <summary>
	/// Flips isSound and saves it as Soundgame, 0 for on and 1 for off, which SetVolume reads back
	/// on the next start.
	/// </summary>
	public void btnVolume () {
		isSound = !isSound;
		InitSound ();
	}

	void InitSound () {
		if (isSound) {
			PlayerPrefs.SetInt ("Soundgame", 0);
			btnSound.GetComponent<Image> ().sprite = volume;
			adSound.Play ();
		} else {
			PlayerPrefs.SetInt ("Soundgame", 1);
			btnSound.GetComponent<Image> ().sprite = unvolume;
			adSound.Pause ();
		}
	}

	/// <summary>
	/// A missing Soundgame key reads as 0, so a first launch starts with sound on.
	/// </summary>
	void SetVolume () {
		if (PlayerPrefs.GetInt ("Soundgame") == 0) {
			isSound = true;
			btnSound.GetComponent<Image> ().sprite = volume;
			adSound.Play ();
		} else {
			isSound = false;
			btnSound.GetComponent<Image> ().sprite = unvolume;
			adSound.Pause ();
		}
	}

	public void btnShare () {
    }
}
