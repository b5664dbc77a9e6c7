/*
 * Chooses a PlayFab login path at start. With a saved email, it logs in by custom id using the
 * device id and creates the account if needed. Otherwise, it tries an Android device login that
 * does not create an account. A failed custom-id login falls back to registering with the stored
 * user name. The three Get methods collect email, password and user name from the UI, and
 * OnClickLogin attaches them to the current account. Each success saves the email and hides the
 * login panel.
 */
using PlayFab;
using PlayFab.ClientModels;
using UnityEngine;

public class PlayFabLogin : MonoBehaviour {

	private string userEmail;
	private string userPass;
	private string userName;
	public GameObject panelLogin;

	public void Start()
	{
		if (string.IsNullOrEmpty(PlayFabSettings.TitleId)) {
			PlayFabSettings.TitleId = "YOUR_TITLE_ID";
		}
		string deviceID = SystemInfo.deviceUniqueIdentifier;
		Debug.Log("Infor Dev:" + deviceID);
		if (PlayerPrefs.HasKey ("email")) {
			userEmail = PlayerPrefs.GetString ("email");
			// The stored pass key is removed whenever a saved email is found.
			PlayerPrefs.DeleteKey ("pass");
			// CustomId is this device's id; the saved email only selects this path.
			var request = new LoginWithCustomIDRequest { CustomId = deviceID, CreateAccount = true};
			PlayFabClientAPI.LoginWithCustomID(request, OnLoginSuccess, OnLoginFailure);
		} else {
			// This request has no CreateAccount, so a device with no linked account reaches
			// OnLoginAndroidFailure, which only logs.
			var request = new LoginWithAndroidDeviceIDRequest { AndroidDeviceId = ReturnDeviceID()};
			PlayFabClientAPI.LoginWithAndroidDeviceID(request, OnLoginAndroidSuccess, OnLoginAndroidFailure);
		}

	}

	private void OnLoginAndroidSuccess(LoginResult result)
	{
		Debug.Log("Congratulations, you made your first successful API call!");
		panelLogin.SetActive (false);
	}

	private void OnLoginAndroidFailure(PlayFabError error)
	{
		Debug.LogError(error.GenerateErrorReport());
	}

	/// <summary>
	/// Saving the email sends the next start down the custom-id branch.
	/// </summary>
	private void OnLoginSuccess(LoginResult result)
	{
		Debug.Log("Congratulations, you made your first successful API call!");
		PlayerPrefs.SetString ("email", userEmail);
		panelLogin.SetActive (false);

	}
		
	private void OnRegisterSuccess(RegisterPlayFabUserResult result)
	{
		Debug.Log("Congratulations, you made your first successful API call!");
		PlayerPrefs.SetString ("email", userEmail);

		panelLogin.SetActive (false);

	}

	private void OnRegisterFailure(PlayFabError error)
	{
		Debug.LogError(error.GenerateErrorReport());
	}

	private void OnLoginFailure(PlayFabError error)
	{
		var request = new RegisterPlayFabUserRequest {Username = userName };
		PlayFabClientAPI.RegisterPlayFabUser (request, OnRegisterSuccess, OnRegisterFailure);

	}

	/// <summary>
	/// These setters only store input. Nothing is sent until OnClickLogin or a failed custom-id
	/// login uses the values.
	/// </summary>
	public void GetUserEmail (string emailIn) {
		userEmail = emailIn;
	}

	public void GetUserPass (string passIn) {
		userPass = passIn;
	}

	public void GetUserName (string usernameIn) {
		userName = usernameIn;
	}

	public void OnClickLogin () {
		var request = new AddUsernamePasswordRequest { Email = userEmail, Password = userPass, Username = userName} ;
		PlayFabClientAPI.AddUsernamePassword(request, OnAddUserNameSuccess, OnRegisterFailure);
	}

	private void OnAddUserNameSuccess(AddUsernamePasswordResult result) {
		Debug.Log("Congratulations, you made your first successful API call!");
		PlayerPrefs.SetString ("email", userEmail);
		panelLogin.SetActive (false);
	}

	public static string ReturnDeviceID () {
		return SystemInfo.deviceUniqueIdentifier;
	}
}
