// Stand-in for the PlayFab SDK and its title server (PlayFab, PlayFab.Json): an in-memory server
// answering at once through the callbacks. The title's cloud functions are not in this project,
// so ExecuteCloudScript answers with the function's name and the parameters it received.
using System;
using System.Collections.Generic;
using System.Linq;
using PlayFab.ClientModels;

namespace PlayFab
{
    /// <summary>
    /// Keeps accounts in memory and answers every call synchronously through its callbacks, whereas
    /// the PlayFab SDK calls back after a network round trip. The player field is the logged-in
    /// account that the calls needing a login act on.
    /// </summary>
    public static class PlayFabSettings
    {
        public static string TitleId;
    }

    public class PlayFabError
    {
        public string ApiEndpoint, ErrorMessage;
        public string GenerateErrorReport() { return ApiEndpoint + ": " + ErrorMessage; }
    }

    public static class PlayFabClientAPI
    {
        class Account
        {
            public string DeviceId, CustomId, Username, Email, Password, DisplayName;
            public readonly Dictionary<string, int> Stats = new Dictionary<string, int>();
        }

        static readonly List<Account> accounts = new List<Account>();
        static Account player;

        /// <summary>An empty title server, nobody logged in (for tests).</summary>
        public static void ResetServer() { accounts.Clear(); player = null; PlayFabSettings.TitleId = null; }

        static Account NewAccount()
        {
            var account = new Account();
            accounts.Add(account);
            return account;
        }

        static void Fail(string api, string message, Action<PlayFabError> onError)
        {
            onError?.Invoke(new PlayFabError { ApiEndpoint = "/Client/" + api, ErrorMessage = message });
        }

        static bool LoggedIn(string api, Action<PlayFabError> onError)
        {
            if (player == null) Fail(api, "Must be logged in to call this method", onError);
            return player != null;
        }

        static void Login(string api, Func<Account, bool> match, Action<Account> fill, bool create, Action<LoginResult> onSuccess, Action<PlayFabError> onError)
        {
            var account = accounts.FirstOrDefault(match);
            bool created = false;
            if (account == null)
            {
                if (!create) { Fail(api, "User not found", onError); return; }
                account = NewAccount();
                fill(account);
                created = true;
            }
            player = account;
            onSuccess?.Invoke(new LoginResult { NewlyCreated = created });
        }

        public static void LoginWithAndroidDeviceID(LoginWithAndroidDeviceIDRequest request, Action<LoginResult> onSuccess, Action<PlayFabError> onError)
        {
            Login("LoginWithAndroidDeviceID", a => a.DeviceId == request.AndroidDeviceId && request.AndroidDeviceId != null,
                a => a.DeviceId = request.AndroidDeviceId, request.CreateAccount == true, onSuccess, onError);
        }

        public static void LoginWithCustomID(LoginWithCustomIDRequest request, Action<LoginResult> onSuccess, Action<PlayFabError> onError)
        {
            Login("LoginWithCustomID", a => a.CustomId == request.CustomId && request.CustomId != null,
                a => a.CustomId = request.CustomId, request.CreateAccount == true, onSuccess, onError);
        }

        public static void RegisterPlayFabUser(RegisterPlayFabUserRequest request, Action<RegisterPlayFabUserResult> onSuccess, Action<PlayFabError> onError)
        {
            const string api = "RegisterPlayFabUser";
            // Only the username is checked here, while PlayFab also requires a password to
            // register.
            if (string.IsNullOrEmpty(request.Username)) { Fail(api, "Username is required", onError); return; }
            if (accounts.Any(a => a.Username == request.Username)) { Fail(api, "Username not available", onError); return; }
            player = NewAccount();
            player.Username = request.Username;
            onSuccess?.Invoke(new RegisterPlayFabUserResult());
        }

        public static void AddUsernamePassword(AddUsernamePasswordRequest request, Action<AddUsernamePasswordResult> onSuccess, Action<PlayFabError> onError)
        {
            const string api = "AddUsernamePassword";
            if (!LoggedIn(api, onError)) return;
            if (string.IsNullOrEmpty(request.Username) || string.IsNullOrEmpty(request.Password)) { Fail(api, "Username and password are required", onError); return; }
            if (accounts.Any(a => a != player && a.Username == request.Username)) { Fail(api, "Username not available", onError); return; }
            player.Username = request.Username; player.Email = request.Email; player.Password = request.Password;
            onSuccess?.Invoke(new AddUsernamePasswordResult());
        }

        public static void UpdateUserTitleDisplayName(UpdateUserTitleDisplayNameRequest request, Action<UpdateUserTitleDisplayNameResult> onSuccess, Action<PlayFabError> onError)
        {
            const string api = "UpdateUserTitleDisplayName";
            if (!LoggedIn(api, onError)) return;
            // Any non-empty name passes here, where PlayFab accepts display names of 3 to 25
            // characters.
            if (string.IsNullOrEmpty(request.DisplayName)) { Fail(api, "Invalid display name", onError); return; }
            player.DisplayName = request.DisplayName;
            onSuccess?.Invoke(new UpdateUserTitleDisplayNameResult { DisplayName = request.DisplayName });
        }

        public static void UpdatePlayerStatistics(UpdatePlayerStatisticsRequest request, Action<UpdatePlayerStatisticsResult> onSuccess, Action<PlayFabError> onError)
        {
            if (!LoggedIn("UpdatePlayerStatistics", onError)) return;
            foreach (var s in request.Statistics) player.Stats[s.StatisticName] = s.Value;
            onSuccess?.Invoke(new UpdatePlayerStatisticsResult());
        }

        public static void GetPlayerStatistics(GetPlayerStatisticsRequest request, Action<GetPlayerStatisticsResult> onSuccess, Action<PlayFabError> onError)
        {
            if (!LoggedIn("GetPlayerStatistics", onError)) return;
            onSuccess?.Invoke(new GetPlayerStatisticsResult
            {
                Statistics = player.Stats.Select(s => new StatisticValue { StatisticName = s.Key, Value = s.Value }).ToList()
            });
        }

        /// <summary>The players holding the statistic, highest first; Position is zero-based.</summary>
        public static void GetLeaderboard(GetLeaderboardRequest request, Action<GetLeaderboardResult> onSuccess, Action<PlayFabError> onError)
        {
            if (!LoggedIn("GetLeaderboard", onError)) return;
            var rows = accounts.Where(a => a.Stats.ContainsKey(request.StatisticName))
                .OrderByDescending(a => a.Stats[request.StatisticName])
                .Select((a, i) => new PlayerLeaderboardEntry { DisplayName = a.DisplayName, StatValue = a.Stats[request.StatisticName], Position = i })
                .Skip(request.StartPosition).Take(request.MaxResultsCount ?? 100).ToList();
            onSuccess?.Invoke(new GetLeaderboardResult { Leaderboard = rows });
        }

        public static void ExecuteCloudScript(ExecuteCloudScriptRequest request, Action<ExecuteCloudScriptResult> onSuccess, Action<PlayFabError> onError)
        {
            if (!LoggedIn("ExecuteCloudScript", onError)) return;
            // No cloud function runs: the result's messageValue holds the function name and its
            // serialized parameter.
            var answer = new Json.JsonObject { ["messageValue"] = request.FunctionName + " " + Json.JsonWrapper.SerializeObject(request.FunctionParameter) };
            onSuccess?.Invoke(new ExecuteCloudScriptResult { FunctionResult = answer });
        }
    }
}

namespace PlayFab.Json
{
    public class JsonObject : Dictionary<string, object> { }

    public static class JsonWrapper
    {
        public static string SerializeObject(object obj)
        {
            return System.Text.Json.JsonSerializer.Serialize(obj, new System.Text.Json.JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping });
        }
    }
}
