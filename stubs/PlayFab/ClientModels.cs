// Stand-in for the PlayFab SDK's client models (PlayFab.ClientModels): the requests and results
// the game sends and reads.
using System.Collections.Generic;

namespace PlayFab.ClientModels
{
    /// <summary>
    /// These models carry only the fields the game uses; the PlayFab SDK's request and result
    /// classes have many more, such as the session ticket on LoginResult.
    /// </summary>
    public class LoginResult { public bool NewlyCreated; }
    public class LoginWithAndroidDeviceIDRequest { public string AndroidDeviceId; public bool? CreateAccount; }
    public class LoginWithCustomIDRequest { public string CustomId; public bool? CreateAccount; }
    public class RegisterPlayFabUserRequest { public string Username; }
    public class RegisterPlayFabUserResult { }
    public class AddUsernamePasswordRequest { public string Username, Email, Password; }
    public class AddUsernamePasswordResult { }
    public class UpdateUserTitleDisplayNameRequest { public string DisplayName; }
    public class UpdateUserTitleDisplayNameResult { public string DisplayName; }
    public class StatisticUpdate { public string StatisticName; public int Value; }
    public class UpdatePlayerStatisticsRequest { public List<StatisticUpdate> Statistics; }
    public class UpdatePlayerStatisticsResult { }
    public class StatisticValue { public string StatisticName; public int Value; }
    public class GetPlayerStatisticsRequest { }
    public class GetPlayerStatisticsResult { public List<StatisticValue> Statistics; }
    public class GetLeaderboardRequest { public string StatisticName; public int StartPosition; public int? MaxResultsCount; }
    public class PlayerLeaderboardEntry { public string DisplayName; public int StatValue, Position; }
    public class GetLeaderboardResult { public List<PlayerLeaderboardEntry> Leaderboard; }
    public class ExecuteCloudScriptRequest { public string FunctionName; public object FunctionParameter; public bool? GeneratePlayStreamEvent; }
    public class ExecuteCloudScriptResult { public object FunctionResult; }
}
