/*
 * Keeps one persistent PlayFab client object that logs in with the Android device id, stores the
 * entered player name and pushes it as the display name. A login panel stays shown until a
 * successful login sets the Login pref to 1. SetStats copies three saved scores and the country id
 * from PlayerPrefs into public fields and uploads them as statistics, and GetStatistics reads them
 * back into the same fields. StartCloudHelloWorld sends the jump score and country to a cloud
 * script and logs its messageValue.
 */
using System.Collections.Generic;
using PlayFab;
using PlayFab.ClientModels;
using UnityEngine;
using UnityEngine.UI;
using System;
using Random = UnityEngine.Random;

public class PlayFabControler : MonoBehaviour {

	public static PlayFabControler PFC;
	public GameObject  panelLogin;
	public Text txtNote;
	public InputField inputName;

	/// <summary>
	/// These are cached statistic values. SetStats overwrites them from PlayerPrefs and
	/// OnGetStatistics overwrites them from the server, so they hold whichever of the two ran last.
	/// </summary>
	public int HightScoreKittyJump;
	public int IdCountry;
	public int HightScorePogo;
	public int HightScoreKittyEnglish;

	/// <summary>
	/// The singleton check runs in OnEnable, so a duplicate destroys itself whenever it is enabled
	/// while another instance is held.
	/// </summary>
	void OnEnable()
	{
		if (PFC == null) {
			PFC = this;
		}

		else if(PFC != this) {
			Destroy (gameObject);
		}
		DontDestroyOnLoad (gameObject);
	}

	/// <summary>
	/// The panel state comes from the saved Login flag, but InitLogin runs either way, so every
	/// start attempts a device login.
	/// </summary>
	void Start () {
		inputName.text = PlayerPrefs.GetString ("nameuser");
		if (PlayerPrefs.GetInt ("Login") == 1) {
			panelLogin.SetActive (false);
		} else {
			panelLogin.SetActive (true);
		}
		InitLogin ();
	}

	void InitLogin () {
		if (string.IsNullOrEmpty(PlayFabSettings.TitleId)) {
			PlayFabSettings.TitleId = "YOUR_TITLE_ID";
		}
		// Because CreateAccount is true, the first login on a device creates an account instead of
		// failing.
		var request = new LoginWithAndroidDeviceIDRequest { AndroidDeviceId = ReturnDeviceID(), CreateAccount = true};
		PlayFabClientAPI.LoginWithAndroidDeviceID(request, OnLoginSuccess, OnLoginAndroidFailure);	
	}

	void OnLoginSuccess(LoginResult result)
	{
		Debug.Log("Login Thank Cong");
		panelLogin.SetActive (false);
		PlayerPrefs.SetInt ("Login", 1);
		// Saves the current input text. Start fills it with the saved name, so a returning
		// player's name is kept and uploaded again.
		PlayerPrefs.SetString ("nameuser", inputName.text);
		UpdateName ();

	}


	void OnLoginAndroidFailure(PlayFabError error)
	{
		Debug.LogError(error.GenerateErrorReport() + "Login Failed");
	}

	/// <summary>
	/// Sends the saved name, not the input field, so it depends on OnLoginSuccess storing the name
	/// first.
	/// </summary>
	void UpdateName () {
		PlayFabClientAPI.UpdateUserTitleDisplayName(new UpdateUserTitleDisplayNameRequest {
			DisplayName = PlayerPrefs.GetString ("nameuser"),
		}, result => {
			Debug.Log("Successfully updated user DisplayName");
		}, error =>
		{
			Debug.Log("Got error setting user DisplayName");
			Debug.Log(error.GenerateErrorReport());
		});
	}

	public static string ReturnDeviceID () {
		return SystemInfo.deviceUniqueIdentifier;
	}

 	void OnDisplayName(UpdateUserTitleDisplayNameResult result){
		Debug.Log(result.DisplayName + " it is my name");
	}

	/// <summary>
	/// An empty name shows a note and skips login. Any other text retries the login, and its
	/// success saves and uploads the name.
	/// </summary>
	public void btnCreateName () {
		if (inputName.text == "") {
			txtNote.text = "Name is not null";
		} else {
			InitLogin ();
		}
	}

	public void SetStats()
	{

		HightScoreKittyJump = PlayerPrefs.GetInt ("HightscorekittyJump");
		IdCountry = PlayerPrefs.GetInt ("country");
		HightScorePogo = PlayerPrefs.GetInt ("scorepogo");
		HightScoreKittyEnglish = PlayerPrefs.GetInt ("HightScorekittyEnglish");

		var request = new UpdatePlayerStatisticsRequest {
			Statistics = new List<StatisticUpdate> {
				new StatisticUpdate {StatisticName = "HightscorekittyJump", Value = HightScoreKittyJump}, 
				new StatisticUpdate {StatisticName = "Country", Value = IdCountry},
				new StatisticUpdate {StatisticName = "HightScorePogo", Value = HightScorePogo},
				new StatisticUpdate {StatisticName = "HightScorekittyEnglish", Value = HightScoreKittyEnglish}
			}
		};
		PlayFabClientAPI.UpdatePlayerStatistics(request, result => {
			Debug.Log("User statistics updated");
		}, error => {
			Debug.LogError(error.GenerateErrorReport());
		});
	}

	public void GetStatistics()
	{
		var request = new GetPlayerStatisticsRequest ();
		PlayFabClientAPI.GetPlayerStatistics(request, OnGetStatistics, error => {
			Debug.LogError(error.GenerateErrorReport());
		});
	}


	/// <summary>
	/// Names not in the switch are logged and ignored, and a statistic missing from the result
	/// leaves its field unchanged.
	/// </summary>
	public void OnGetStatistics(GetPlayerStatisticsResult result)
	{
		Debug.Log("Received the following Statistics:");
		foreach (var eachStat in result.Statistics)
		{
			Debug.Log("Statistic (" + eachStat.StatisticName + " Value: " + eachStat.Value);
			switch (eachStat.StatisticName) {
			case "HightscorekittyJump":
				HightScoreKittyJump = eachStat.Value;
				break;
			case "Country":
				IdCountry = eachStat.Value;
				break;
			case "HightScorePogo":
				HightScorePogo = eachStat.Value;
				break;
			case "HightScorekittyEnglish":
				HightScoreKittyEnglish = eachStat.Value;
				break;
			}
		}
	}

	/// <summary>
	/// Sends the cached fields, which stay 0 until SetStats or GetStatistics has filled them.
	/// </summary>
	public void StartCloudHelloWorld()
	{
		PlayFabClientAPI.ExecuteCloudScript(new ExecuteCloudScriptRequest()
		{
			FunctionName = "makeAPICall",
			FunctionParameter = new {hightScore = HightScoreKittyJump, idcountry = IdCountry},
			GeneratePlayStreamEvent = true,
		}, OnCloudHelloWorld, OnErrorShared);
	}

	/// <summary>
	/// Treats FunctionResult as a JSON object. When the messageValue key is absent, messageValue
	/// stays null and the logged string is null.
	/// </summary>
	private static void OnCloudHelloWorld(ExecuteCloudScriptResult result)
	{
		Debug.Log(PlayFab.Json.JsonWrapper.SerializeObject(result.FunctionResult));
		object messageValue;
		((PlayFab.Json.JsonObject)result.FunctionResult).TryGetValue("messageValue", out messageValue);
		Debug.Log((string)messageValue);
	}

	private static void OnErrorShared(PlayFabError error)
	{
		Debug.Log(error.GenerateErrorReport());
	}
}
