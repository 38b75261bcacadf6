/*
 * Wraps PlayFab client calls in one static entry point. Members not marked NoToLua are kept in the
 * Lua binding. Initialize must run first: it stores the handler that every request reads and makes
 * sure PlayerInfoParams is non-null. Each call builds a request from its arguments and passes it
 * to PlayFabClientAPI with a success callback on the handler and the shared OnError. It also
 * passes the current session counter as the fourth argument, which PlayFab hands back with the
 * result or error. The call returns that number and advances the counter, so a caller can match
 * each callback to the call that caused it.
 */
using LuaInterface;
using PlayFab;
using PlayFab.ClientModels;
using System.Collections.Generic;

namespace PlayFabService
{
    public static class PlayFabAPI
    {
        /// <summary>
        /// Receives every response. Only Initialize sets it, and each request reads handler.OnX
        /// when it is sent, so a request made before Initialize has no handler to take callbacks
        /// from.
        /// </summary>
        private static IPlayFabResponseHandler handler;

        /// <summary>
        /// The setter is public but the getter is private. The value becomes InfoRequestParameters
        /// on each login request, and its ProfileConstraints is read by the profile, friend
        /// leaderboard and friend list requests.
        /// </summary>
        [NoToLua]
        public static GetPlayerCombinedInfoRequestParams PlayerInfoParams { private get; set; }

        [NoToLua]
        public static void Initialize(IPlayFabResponseHandler responseHandler)
        {
            // Keeps params assigned before Initialize and creates empty ones only when none were
            // set. Without this, the ProfileConstraints reads would dereference null.
            if (PlayerInfoParams == null)
                PlayerInfoParams = new GetPlayerCombinedInfoRequestParams();

            handler = responseHandler;
        }

        public static void Logout()
        {
            // Logging out while already logged out does nothing, so this call is safe to repeat.
            if (PlayFabClientAPI.IsClientLoggedIn() == false)
                return;

            PlayFabClientAPI.ForgetAllCredentials();
        }

        public static bool IsLoggedIn()
        {
            return PlayFabClientAPI.IsClientLoggedIn();
        }

        /// <summary>
        /// Counter shared by all requests. It starts at 1 because LoginWithFacebook returns 0 to
        /// mean no request was sent. It stays above 0 until it wraps around after 4294967295
        /// requests.
        /// </summary>
        private static uint currentSessionID = 1;
        public static uint LoginWithCustomID(string customID, bool createAccount = false)
        {
            var request = new LoginWithCustomIDRequest()
            {
                CustomId = customID,
                CreateAccount = createAccount,
                InfoRequestParameters = PlayerInfoParams,
            };

            PlayFabClientAPI.LoginWithCustomID(request,
                handler.OnLogin, handler.OnError, currentSessionID);

            // Post-increment returns the id the request was tagged with, then advances. For
            // example, with the counter at 5 the request carries 5, the call returns 5, and the
            // counter becomes 6.
            return currentSessionID++;
        }

        public static uint LoginWithFacebook(string fbAccessToken, bool createAccount = false)
        {
            // A null or empty token sends nothing and does not advance the counter, so no callback
            // will ever arrive for the returned 0. The other methods make no such check.
            if (string.IsNullOrEmpty(fbAccessToken))
                return 0;

            var request = new LoginWithFacebookRequest()
            {
                AccessToken = fbAccessToken,
                CreateAccount = createAccount,
                InfoRequestParameters = PlayerInfoParams,
            };

            PlayFabClientAPI.LoginWithFacebook(request,
                handler.OnLogin, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        /// <summary>
        /// Link and unlink calls send no InfoRequestParameters. Each reports through its own
        /// handler callback rather than OnLogin.
        /// </summary>
        public static uint LinkFacebookAccount(string fbAccessToken, bool forceLink = false)
        {
            var request = new LinkFacebookAccountRequest()
            {
                AccessToken = fbAccessToken,
                ForceLink = forceLink,
            };

            PlayFabClientAPI.LinkFacebookAccount(request,
                handler.OnLinkFacebook, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint UnlinkFacebookAccount()
        {
            // The request has no fields, so it applies to the account of the current session.
            var request = new UnlinkFacebookAccountRequest()
            {

            };

            PlayFabClientAPI.UnlinkFacebookAccount(request,
                handler.OnUnlinkFacebook, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        /// <summary>
        /// All login variants report success through the same handler.OnLogin, so the returned id
        /// is the way to tell which attempt a result belongs to.
        /// </summary>
        public static uint LoginWithIOSDeviceID(string deviceID, bool createAccount = false)
        {
            var request = new LoginWithIOSDeviceIDRequest()
            {
                DeviceId = deviceID,
                CreateAccount = createAccount,
                InfoRequestParameters = PlayerInfoParams,
            };

            PlayFabClientAPI.LoginWithIOSDeviceID(request,
                handler.OnLogin, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint LoginWithGameCenter(string playerID, bool createAccount = false)
        {
            var request = new LoginWithGameCenterRequest()
            {
                PlayerId = playerID,
                CreateAccount = createAccount,
                InfoRequestParameters = PlayerInfoParams,
            };

            PlayFabClientAPI.LoginWithGameCenter(request,
                handler.OnLogin, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint LinkGameCenterAccount(string playerID, bool forceLink = false)
        {
            var request = new LinkGameCenterAccountRequest()
            {
                GameCenterId = playerID,
                ForceLink = forceLink,
            };

            PlayFabClientAPI.LinkGameCenterAccount(request,
                handler.OnLinkGameCenter, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint UnlinkGameCenterAccount()
        {
            var request = new UnlinkGameCenterAccountRequest()
            {

            };

            PlayFabClientAPI.UnlinkGameCenterAccount(request,
                handler.OnUnlinkGameCenter, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint LoginWithAndroidDeviceID(string deviceID, bool createAccount = false)
        {
            var request = new LoginWithAndroidDeviceIDRequest()
            {
                AndroidDeviceId = deviceID,
                CreateAccount = createAccount,
                InfoRequestParameters = PlayerInfoParams,
            };

            PlayFabClientAPI.LoginWithAndroidDeviceID(request,
                handler.OnLogin, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint LoginWithGooglePlay(string authCode, bool createAccount = false)
        {
            // The Google Play argument is sent as the ServerAuthCode of a Google account login.
            var request = new LoginWithGoogleAccountRequest()
            {
                ServerAuthCode = authCode,
                CreateAccount = createAccount,
                InfoRequestParameters = PlayerInfoParams,
            };

            PlayFabClientAPI.LoginWithGoogleAccount(request,
                handler.OnLogin, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint LinkGooglePlayAccount(string authCode, bool forceLink = false)
        {
            var request = new LinkGoogleAccountRequest()
            {
                ServerAuthCode = authCode,
                ForceLink = forceLink,
            };

            PlayFabClientAPI.LinkGoogleAccount(request,
                handler.OnLinkGooglePlay, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint UnlinkGooglePlayAccount()
        {
            var request = new UnlinkGoogleAccountRequest()
            {

            };

            PlayFabClientAPI.UnlinkGoogleAccount(request,
                handler.OnUnlinkGooglePlay, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint GetPlayerProfile(string playFabID = null)
        {
            // Profile fields follow the ProfileConstraints configured for login. The playFabID
            // defaults to null and is passed unchanged.
            var request = new GetPlayerProfileRequest()
            {
                PlayFabId = playFabID,
                ProfileConstraints = PlayerInfoParams.ProfileConstraints
            };

            PlayFabClientAPI.GetPlayerProfile(request,
                handler.OnGetPlayerProfile, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint UpdateAvatarUrl(string url)
        {
            var request = new UpdateAvatarUrlRequest()
            {
                ImageUrl = url,
            };

            PlayFabClientAPI.UpdateAvatarUrl(request,
                handler.OnUpdateAvatarUrl, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint UpdateDisplayName(string name)
        {
            var request = new UpdateUserTitleDisplayNameRequest()
            {
                DisplayName = name,
            };

            PlayFabClientAPI.UpdateUserTitleDisplayName(request,
                handler.OnUpdateDisplayName, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint GetUserData(string playFabID = null, List<string> keys = null)
        {
            var request = new GetUserDataRequest()
            {
                PlayFabId = playFabID,
                Keys = keys
            };

            PlayFabClientAPI.GetUserData(request,
                handler.OnGetUserData, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint RemoveUserData(List<string> keysToRemove)
        {
            // Removal is an UpdateUserData call with null Data. It reports through
            // OnUpdateUserData and uses one id like any other request.
            return UpdateUserData(null, keysToRemove);
        }

        public static uint UpdateUserData(Dictionary<string, string> keyValues, List<string> keysToRemove = null)
        {
            // Values to set and keys to remove can travel in one request.
            var request = new UpdateUserDataRequest()
            {
                Data = keyValues,
                KeysToRemove = keysToRemove
            };

            PlayFabClientAPI.UpdateUserData(request,
                handler.OnUpdateUserData, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint GetFriendLeaderBoard(string statisticName, int start = 0, int maxCount = 10)
        {
            // Facebook friends are always included here, unlike GetFriendList where the caller
            // chooses. With the defaults, GetFriendLeaderBoard("score") asks for up to 10 entries
            // starting at position 0.
            var request = new GetFriendLeaderboardRequest()
            {
                IncludeFacebookFriends = true,
                ProfileConstraints = PlayerInfoParams.ProfileConstraints,
                StatisticName = statisticName,
                StartPosition = start,
                MaxResultsCount = maxCount
            };

            PlayFabClientAPI.GetFriendLeaderboard(request,
                handler.OnGetFriendLeaderBoard, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint UpdatePlayerStatistics(Dictionary<string, int> statistics)
        {
            // Each dictionary entry becomes one StatisticUpdate; for example, {"wins": 3} yields a
            // single update named wins with value 3. An empty dictionary sends an empty list. A
            // null dictionary throws at the foreach before any request is sent or any id is used.
            List<StatisticUpdate> temp = new List<StatisticUpdate>();
            foreach (var kv in statistics)
            {
                temp.Add(new StatisticUpdate() { StatisticName = kv.Key, Value = kv.Value });
            }

            var request = new PlayFab.ClientModels.UpdatePlayerStatisticsRequest()
            {
                Statistics = temp
            };

            PlayFabClientAPI.UpdatePlayerStatistics(request,
                handler.OnUpdatePlayerStatistic, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint GetSharedGroupData(string groupID, List<string> keys = null, bool getMemberList = false)
        {
            // Null keys and getMemberList false are passed as they are. Members are requested only
            // when the caller asks for them.
            var request = new GetSharedGroupDataRequest()
            {
                SharedGroupId = groupID,
                GetMembers = getMemberList,
                Keys = keys
            };

            PlayFabClientAPI.GetSharedGroupData(request,
                handler.OnGetSharedGroupData, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint UpdateSharedGroupData(string groupID, 
            Dictionary<string, string> keyValues, List<string> keysToRemove = null)
        {
            // The keyValues and keysToRemove lists are sent together in one request for the given
            // shared group.
            var request = new UpdateSharedGroupDataRequest()
            {
                SharedGroupId = groupID,
                Data = keyValues,
                KeysToRemove = keysToRemove
            };

            PlayFabClientAPI.UpdateSharedGroupData(request,
                handler.OnUpdateSharedGroupData, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint AddFriend(string playFabID)
        {
            var request = new AddFriendRequest()
            {
                FriendPlayFabId = playFabID,
            };

            PlayFabClientAPI.AddFriend(request,
                handler.OnAddFriend, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint RemoveFriend(string playFabID)
        {
            var request = new RemoveFriendRequest()
            {
                FriendPlayFabId = playFabID,
            };

            PlayFabClientAPI.RemoveFriend(request,
                handler.OnRemoveFriend, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint GetFriendList(bool includeFacebook)
        {
            var request = new GetFriendsListRequest()
            {
                IncludeFacebookFriends = includeFacebook,
                ProfileConstraints = PlayerInfoParams.ProfileConstraints
            };

            PlayFabClientAPI.GetFriendsList(request,
                handler.OnGetFriendList, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint ExecuteCloudScript(string functionName, 
            object functionParameter = null, int? revision = null)
        {
            // A null revision leaves SpecificRevision unset. The functionParameter object is
            // passed unchanged for the SDK to send.
            var request = new ExecuteCloudScriptRequest()
            {
                FunctionName = functionName,
                SpecificRevision = revision,
                FunctionParameter = functionParameter
            };

            PlayFabClientAPI.ExecuteCloudScript(request,
                handler.OnExecuteCloudScript, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint RegisterIOSNotification(string deviceToken)
        {
            // The device token is passed as given, with no check for null or empty.
            var request = new RegisterForIOSPushNotificationRequest()
            {
                DeviceToken = deviceToken,
            };

            PlayFabClientAPI.RegisterForIOSPushNotification(request,
                handler.OnRegisterIOSNotification, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

        public static uint GetTitleData(List<string> keys)
        {
            // The keys list goes into the request unchanged.
            var request = new GetTitleDataRequest()
            {
                Keys = keys
            };

            PlayFabClientAPI.GetTitleData(request,
                handler.OnGetTitleData, handler.OnError, currentSessionID);

            return currentSessionID++;
        }

    }
}
