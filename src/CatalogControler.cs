/*
 * Drives the catalog scene: it applies the saved sound setting to its audio source and shows the
 * banner. It loads the connect game after a loading panel, an exit transition and a possible
 * interstitial. SentIdConnect is a static flag for the next scene, 0 for a new game and 1 for
 * continue.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Com.LuisPedroFonseca.ProCamera2D;

public class CatalogControler : MonoBehaviour {

	public GameObject panelLoading;
	public GameObject panelKittyConnect;
	public static int SentIdConnect;
	public AudioSource adSound;

	void Start () {
		adSound = GetComponent<AudioSource> ();
		Time.timeScale = 1;
		SetVolume ();
		AdsControler.adsInstance.ShowApplovinBanner ();
	}

	/// <summary>
	/// A Soundgame value of 0 means sound on, which matches what MenuKittyControler writes.
	/// </summary>
	void SetVolume () {
		if (PlayerPrefs.GetInt ("Soundgame") == 0) {
			adSound.playOnAwake = true;
			adSound.Play ();
		} else {
			adSound.Pause ();
		}
	}

	public void btnAnimalConnect () {
		panelKittyConnect.SetActive (true);
	}

	public void btnNewGameConnect () {
		SentIdConnect = 0;
		panelKittyConnect.SetActive (false);
		LoadSceneGame ("kittyconnect");
	}

	public void btnContinueGameConnect () {
		SentIdConnect = 1;
		panelKittyConnect.SetActive (false);
		LoadSceneGame ("kittyconnect");
	}

	public void LoadSceneGame (string scene) {
		Time.timeScale = 1;
		ProCamera2DTransitionsFX.Instance.TransitionExit ();
		panelLoading.SetActive (true);
		AdsControler.adsInstance.ShowAdsUnity (3);
		StartCoroutine (WaitLoadScene (scene));
	}

	/// <summary>
	/// WaitForSeconds runs on scaled time, so the earlier reset of timeScale to 1 is what lets this
	/// half-second delay finish.
	/// </summary>
	IEnumerator WaitLoadScene (string scene) {
		yield return new WaitForSeconds (0.5f);
		SceneManager.LoadScene (scene);
	}
}
