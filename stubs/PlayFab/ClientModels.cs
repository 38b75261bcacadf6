// Stand-in for the PlayFab SDK's client request and result models (PlayFab SDK not available).
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace PlayFab.ClientModels
{
    /// <summary>
    /// Empty here, whereas the SDK's constraints hold Show flags that choose which profile fields
    /// come back.
    /// </summary>
    public class PlayerProfileViewConstraints { }
    /// <summary>
    /// Only ProfileConstraints; the SDK's version also has Get flags asking for user data,
    /// statistics, inventory and more.
    /// </summary>
    public class GetPlayerCombinedInfoRequestParams { public PlayerProfileViewConstraints ProfileConstraints; }

    /// <summary>
    /// These login requests carry no TitleId; the SDK's login requests have one, among other
    /// optional fields.
    /// </summary>
    public class LoginWithCustomIDRequest { public string CustomId; public bool CreateAccount; public GetPlayerCombinedInfoRequestParams InfoRequestParameters; }
    public class LoginWithFacebookRequest { public string AccessToken; public bool CreateAccount; public GetPlayerCombinedInfoRequestParams InfoRequestParameters; }
    public class LoginWithIOSDeviceIDRequest { public string DeviceId; public bool CreateAccount; public GetPlayerCombinedInfoRequestParams InfoRequestParameters; }
    public class LoginWithGameCenterRequest { public string PlayerId; public bool CreateAccount; public GetPlayerCombinedInfoRequestParams InfoRequestParameters; }
    public class LoginWithAndroidDeviceIDRequest { public string AndroidDeviceId; public bool CreateAccount; public GetPlayerCombinedInfoRequestParams InfoRequestParameters; }
    public class LoginWithGoogleAccountRequest { public string ServerAuthCode; public bool CreateAccount; public GetPlayerCombinedInfoRequestParams InfoRequestParameters; }
    public class LinkFacebookAccountRequest { public string AccessToken; public bool ForceLink; }
    public class LinkGameCenterAccountRequest { public string GameCenterId; public bool ForceLink; }
    public class LinkGoogleAccountRequest { public string ServerAuthCode; public bool ForceLink; }
    public class UnlinkFacebookAccountRequest { }
    public class UnlinkGameCenterAccountRequest { }
    public class UnlinkGoogleAccountRequest { }
    public class GetPlayerProfileRequest { public string PlayFabId; public PlayerProfileViewConstraints ProfileConstraints; }
    public class UpdateAvatarUrlRequest { public string ImageUrl; }
    public class UpdateUserTitleDisplayNameRequest { public string DisplayName; }
    public class GetUserDataRequest { public string PlayFabId; public List<string> Keys; }
    public class UpdateUserDataRequest { public Dictionary<string, string> Data; public List<string> KeysToRemove; }
    public class GetFriendLeaderboardRequest { public string StatisticName; public int StartPosition; public int MaxResultsCount; public bool IncludeFacebookFriends; public PlayerProfileViewConstraints ProfileConstraints; }
    public class StatisticUpdate { public string StatisticName; public int Value; }
    public class UpdatePlayerStatisticsRequest { public List<StatisticUpdate> Statistics; }
    public class GetSharedGroupDataRequest { public string SharedGroupId; public List<string> Keys; public bool GetMembers; }
    public class UpdateSharedGroupDataRequest { public string SharedGroupId; public Dictionary<string, string> Data; public List<string> KeysToRemove; }
    public class AddFriendRequest { public string FriendPlayFabId; }
    public class RemoveFriendRequest { public string FriendPlayFabId; }
    public class GetFriendsListRequest { public bool IncludeFacebookFriends; public PlayerProfileViewConstraints ProfileConstraints; }
    public class ExecuteCloudScriptRequest { public string FunctionName; public object FunctionParameter; public int? SpecificRevision; }
    public class RegisterForIOSPushNotificationRequest { public string DeviceToken; }
    public class GetTitleDataRequest { public List<string> Keys; }
    public class ValidateGooglePlayPurchaseRequest { public string CurrencyCode; public uint PurchasePrice; public string ReceiptJson; public string Signature; }
    public class ValidateIOSReceiptRequest { public string CurrencyCode; public int PurchasePrice; public string ReceiptData; }

    // Every result carries the caller's custom data and its own JSON form.
    public class PlayFabResultCommon
    {
        [JsonIgnore] public object CustomData;
        [JsonIgnore] public string JsonResponse;
    }
    public class PlayerProfileModel { public string PlayerId; public string DisplayName; public string AvatarUrl; }
    /// <summary>
    /// Value only; the SDK's UserDataRecord also has LastUpdated and Permission.
    /// </summary>
    public class UserDataRecord { public string Value; }
    /// <summary>
    /// Lacks the SDK's LastUpdated and Permission fields.
    /// </summary>
    public class SharedGroupDataRecord { public string Value; public string LastUpdatedBy; }
    public class FriendInfo { public string FriendPlayFabId; public string TitleDisplayName; public PlayerProfileModel Profile; }
    /// <summary>
    /// No Profile, unlike the SDK's PlayerLeaderboardEntry.
    /// </summary>
    public class PlayerLeaderboardEntry { public string PlayFabId; public string DisplayName; public int StatValue; public int Position; }
    public class ScriptExecutionError { public string Error; public string Message; }

    public class GetPlayerCombinedInfoResultPayload { public PlayerProfileModel PlayerProfile; }
    public class LoginResult : PlayFabResultCommon { public string PlayFabId; public string SessionTicket; public bool NewlyCreated; public GetPlayerCombinedInfoResultPayload InfoResultPayload; }
    public class LinkFacebookAccountResult : PlayFabResultCommon { }
    public class UnlinkFacebookAccountResult : PlayFabResultCommon { }
    public class LinkGameCenterAccountResult : PlayFabResultCommon { }
    public class UnlinkGameCenterAccountResult : PlayFabResultCommon { }
    public class LinkGoogleAccountResult : PlayFabResultCommon { }
    public class UnlinkGoogleAccountResult : PlayFabResultCommon { }
    public class GetPlayerProfileResult : PlayFabResultCommon { public PlayerProfileModel PlayerProfile; }
    public class EmptyResponse : PlayFabResultCommon { }
    public class UpdateUserTitleDisplayNameResult : PlayFabResultCommon { public string DisplayName; }
    public class GetUserDataResult : PlayFabResultCommon { public Dictionary<string, UserDataRecord> Data; public uint DataVersion; }
    public class UpdateUserDataResult : PlayFabResultCommon { public uint DataVersion; }
    public class GetSharedGroupDataResult : PlayFabResultCommon { public Dictionary<string, SharedGroupDataRecord> Data; public List<string> Members; }
    public class UpdateSharedGroupDataResult : PlayFabResultCommon { }
    public class AddFriendResult : PlayFabResultCommon { public bool Created; }
    public class RemoveFriendResult : PlayFabResultCommon { }
    public class GetFriendsListResult : PlayFabResultCommon { public List<FriendInfo> Friends; }
    public class GetLeaderboardResult : PlayFabResultCommon { public List<PlayerLeaderboardEntry> Leaderboard; }
    public class UpdatePlayerStatisticsResult : PlayFabResultCommon { }
    /// <summary>
    /// Holds no FunctionResult or Logs, which the SDK's ExecuteCloudScriptResult carries beside
    /// FunctionName and Error.
    /// </summary>
    public class ExecuteCloudScriptResult : PlayFabResultCommon { public string FunctionName; public ScriptExecutionError Error; }
    public class RegisterForIOSPushNotificationResult : PlayFabResultCommon { }
    public class GetTitleDataResult : PlayFabResultCommon { public Dictionary<string, string> Data; }
    public class ValidateGooglePlayPurchaseResult : PlayFabResultCommon { }
    public class ValidateIOSReceiptResult : PlayFabResultCommon { }
}
