// Stand-in for the PlayFab SDK's client API: answers on a later frame from an in-memory record (no backend).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using PlayFab.ClientModels;
using UnityEngine;

namespace PlayFab
{
    public static class PlayFabClientAPI
    {
        class Player
        {
            public string Id, Name, Avatar;
            public uint DataVersion;
            public Dictionary<string, string> Data = new Dictionary<string, string>();
            public Dictionary<string, int> Stats = new Dictionary<string, int>();
            public List<string> Friends = new List<string>();
        }
        class Group
        {
            public Dictionary<string, SharedGroupDataRecord> Data = new Dictionary<string, SharedGroupDataRecord>();
            public List<string> Members = new List<string>();
        }
        class Fail : Exception
        {
            public PlayFabErrorCode Code;
            public Fail(PlayFabErrorCode code, string message) : base(message) { Code = code; }
        }

        // Answers arrive in call order on the next Update of this object, as the SDK's HTTP queue does.
        class PlayFabHttp : MonoBehaviour
        {
            public readonly Queue<Action> Pending = new Queue<Action>();
            void Update()
            {
                // Counts only the answers queued before this frame began, so a request sent from
                // inside a callback is answered on the next frame.
                for (int n = Pending.Count; n > 0 && Pending.Count > 0; n--)
                    Pending.Dequeue()();
            }
        }

        static readonly Dictionary<string, Player> m_players = new Dictionary<string, Player>();
        static readonly Dictionary<string, string> m_accounts = new Dictionary<string, string>();
        static readonly Dictionary<string, Group> m_groups = new Dictionary<string, Group>();
        static readonly JsonSerializerOptions m_json = new JsonSerializerOptions { IncludeFields = true, DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull };
        static PlayFabHttp m_http;
        static Player m_current;

        /// <summary>Title data as set on the backend (empty unless a test fills it).</summary>
        public static readonly Dictionary<string, string> TitleData = new Dictionary<string, string>();
        /// <summary>Billing: the store's verdict on a validation request; unset (the default), every receipt is unpaid. Only tests set it.</summary>
        public static Func<object, bool> ReceiptVerdict;

        public static bool IsClientLoggedIn() { return m_current != null; }
        public static void ForgetAllCredentials() { m_current = null; }

        static void Send<T>(string api, bool needsLogin, Func<T> work, Action<T> resultCallback, Action<PlayFabError> errorCallback, object customData) where T : PlayFabResultCommon
        {
            if (m_http == null)
            {
                GameObject go = new GameObject("PlayFabHttp");
                UnityEngine.Object.DontDestroyOnLoad(go);
                m_http = go.AddComponent<PlayFabHttp>();
            }
            m_http.Pending.Enqueue(() =>
            {
                T result;
                try
                {
                    // When not logged in, the SDK throws a PlayFabException at the call itself;
                    // this stub instead reports NotAuthenticated to errorCallback on a later
                    // frame.
                    if (needsLogin && m_current == null)
                        throw new Fail(PlayFabErrorCode.NotAuthenticated, "Must be logged in to call this method");
                    result = work();
                }
                catch (Fail f)
                {
                    errorCallback?.Invoke(new PlayFabError { ApiEndpoint = "/Client/" + api, Error = f.Code, ErrorMessage = f.Message, CustomData = customData });
                    return;
                }
                result.CustomData = customData;
                // Serialized from this result object, so it holds only the fields these models
                // declare, leaves out null ones and skips CustomData and itself.
                result.JsonResponse = JsonSerializer.Serialize(result, result.GetType(), m_json);
                resultCallback?.Invoke(result);
            });
        }

        static LoginResult Login(string kind, string id, bool create, GetPlayerCombinedInfoRequestParams info)
        {
            string key = kind + ":" + id;
            bool created = false;
            if (!m_accounts.TryGetValue(key, out string playFabId))
            {
                if (!create)
                    throw new Fail(PlayFabErrorCode.AccountNotFound, "User not found");
                playFabId = (m_players.Count + 1).ToString("X16");
                m_players[playFabId] = new Player { Id = playFabId };
                m_accounts[key] = playFabId;
                created = true;
            }
            m_current = m_players[playFabId];
            return new LoginResult
            {
                PlayFabId = playFabId,
                SessionTicket = playFabId + "-" + Guid.NewGuid().ToString("N"),
                NewlyCreated = created,
                // The profile comes back only when the login asks for it with profile constraints.
                InfoResultPayload = info != null && info.ProfileConstraints != null ? new GetPlayerCombinedInfoResultPayload { PlayerProfile = Profile(m_current) } : null,
            };
        }

        /// <summary>
        /// Links, like logins, key accounts on the raw id or token string, with no check against
        /// Facebook, Game Center or Google.
        /// </summary>
        static T Link<T>(string kind, string id, bool force) where T : PlayFabResultCommon, new()
        {
            string key = kind + ":" + id;
            if (m_accounts.TryGetValue(key, out string owner) && owner != m_current.Id && !force)
                throw new Fail(PlayFabErrorCode.LinkedAccountAlreadyClaimed, "Account already linked to another player");
            m_accounts[key] = m_current.Id;
            return new T();
        }

        static T Unlink<T>(string kind) where T : PlayFabResultCommon, new()
        {
            foreach (string key in m_accounts.Where(a => a.Key.StartsWith(kind + ":") && a.Value == m_current.Id).Select(a => a.Key).ToList())
                m_accounts.Remove(key);
            return new T();
        }

        static Player Find(string playFabId)
        {
            if (playFabId == null)
                return m_current;
            if (!m_players.TryGetValue(playFabId, out Player p))
                throw new Fail(PlayFabErrorCode.AccountNotFound, "User not found");
            return p;
        }

        static PlayerProfileModel Profile(Player p)
        {
            return new PlayerProfileModel { PlayerId = p.Id, DisplayName = p.Name, AvatarUrl = p.Avatar };
        }

        static void Apply<V>(Dictionary<string, V> data, Dictionary<string, string> set, List<string> remove, Func<string, V> make)
        {
            if (set != null)
                foreach (var kv in set)
                    data[kv.Key] = make(kv.Value);
            if (remove != null)
                foreach (string key in remove)
                    data.Remove(key);
        }

        public static void LoginWithCustomID(LoginWithCustomIDRequest request, Action<LoginResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("LoginWithCustomID", false, () => Login("CustomId", request.CustomId, request.CreateAccount, request.InfoRequestParameters), resultCallback, errorCallback, customData); }
        /// <summary>
        /// The access token string itself names the account here, so a new token for the same
        /// Facebook user makes another account; the real service resolves the token to the Facebook
        /// user.
        /// </summary>
        public static void LoginWithFacebook(LoginWithFacebookRequest request, Action<LoginResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("LoginWithFacebook", false, () => Login("Facebook", request.AccessToken, request.CreateAccount, request.InfoRequestParameters), resultCallback, errorCallback, customData); }
        public static void LoginWithIOSDeviceID(LoginWithIOSDeviceIDRequest request, Action<LoginResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("LoginWithIOSDeviceID", false, () => Login("IOSDevice", request.DeviceId, request.CreateAccount, request.InfoRequestParameters), resultCallback, errorCallback, customData); }
        public static void LoginWithGameCenter(LoginWithGameCenterRequest request, Action<LoginResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("LoginWithGameCenter", false, () => Login("GameCenter", request.PlayerId, request.CreateAccount, request.InfoRequestParameters), resultCallback, errorCallback, customData); }
        public static void LoginWithAndroidDeviceID(LoginWithAndroidDeviceIDRequest request, Action<LoginResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("LoginWithAndroidDeviceID", false, () => Login("AndroidDevice", request.AndroidDeviceId, request.CreateAccount, request.InfoRequestParameters), resultCallback, errorCallback, customData); }
        /// <summary>
        /// Likewise the server auth code string names the account, whereas the real service
        /// exchanges the code with Google.
        /// </summary>
        public static void LoginWithGoogleAccount(LoginWithGoogleAccountRequest request, Action<LoginResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("LoginWithGoogleAccount", false, () => Login("Google", request.ServerAuthCode, request.CreateAccount, request.InfoRequestParameters), resultCallback, errorCallback, customData); }

        public static void LinkFacebookAccount(LinkFacebookAccountRequest request, Action<LinkFacebookAccountResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("LinkFacebookAccount", true, () => Link<LinkFacebookAccountResult>("Facebook", request.AccessToken, request.ForceLink), resultCallback, errorCallback, customData); }
        public static void LinkGameCenterAccount(LinkGameCenterAccountRequest request, Action<LinkGameCenterAccountResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("LinkGameCenterAccount", true, () => Link<LinkGameCenterAccountResult>("GameCenter", request.GameCenterId, request.ForceLink), resultCallback, errorCallback, customData); }
        public static void LinkGoogleAccount(LinkGoogleAccountRequest request, Action<LinkGoogleAccountResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("LinkGoogleAccount", true, () => Link<LinkGoogleAccountResult>("Google", request.ServerAuthCode, request.ForceLink), resultCallback, errorCallback, customData); }
        public static void UnlinkFacebookAccount(UnlinkFacebookAccountRequest request, Action<UnlinkFacebookAccountResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("UnlinkFacebookAccount", true, () => Unlink<UnlinkFacebookAccountResult>("Facebook"), resultCallback, errorCallback, customData); }
        public static void UnlinkGameCenterAccount(UnlinkGameCenterAccountRequest request, Action<UnlinkGameCenterAccountResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("UnlinkGameCenterAccount", true, () => Unlink<UnlinkGameCenterAccountResult>("GameCenter"), resultCallback, errorCallback, customData); }
        public static void UnlinkGoogleAccount(UnlinkGoogleAccountRequest request, Action<UnlinkGoogleAccountResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("UnlinkGoogleAccount", true, () => Unlink<UnlinkGoogleAccountResult>("Google"), resultCallback, errorCallback, customData); }

        public static void GetPlayerProfile(GetPlayerProfileRequest request, Action<GetPlayerProfileResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("GetPlayerProfile", true, () => new GetPlayerProfileResult { PlayerProfile = Profile(Find(request.PlayFabId)) }, resultCallback, errorCallback, customData); }

        public static void UpdateAvatarUrl(UpdateAvatarUrlRequest request, Action<EmptyResponse> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("UpdateAvatarUrl", true, () => { m_current.Avatar = request.ImageUrl; return new EmptyResponse(); }, resultCallback, errorCallback, customData); }

        public static void UpdateUserTitleDisplayName(UpdateUserTitleDisplayNameRequest request, Action<UpdateUserTitleDisplayNameResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        {
            Send("UpdateUserTitleDisplayName", true, () =>
            {
                if (string.IsNullOrEmpty(request.DisplayName))
                    throw new Fail(PlayFabErrorCode.InvalidParams, "DisplayName is required");
                m_current.Name = request.DisplayName;
                return new UpdateUserTitleDisplayNameResult { DisplayName = request.DisplayName };
            }, resultCallback, errorCallback, customData);
        }

        public static void GetUserData(GetUserDataRequest request, Action<GetUserDataResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        {
            Send("GetUserData", true, () =>
            {
                Player p = Find(request.PlayFabId);
                return new GetUserDataResult
                {
                    DataVersion = p.DataVersion,
                    Data = p.Data.Where(kv => request.Keys == null || request.Keys.Contains(kv.Key)).ToDictionary(kv => kv.Key, kv => new UserDataRecord { Value = kv.Value }),
                };
            }, resultCallback, errorCallback, customData);
        }

        public static void UpdateUserData(UpdateUserDataRequest request, Action<UpdateUserDataResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        {
            Send("UpdateUserData", true, () =>
            {
                Apply(m_current.Data, request.Data, request.KeysToRemove, v => v);
                return new UpdateUserDataResult { DataVersion = ++m_current.DataVersion };
            }, resultCallback, errorCallback, customData);
        }

        public static void GetSharedGroupData(GetSharedGroupDataRequest request, Action<GetSharedGroupDataResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        {
            Send("GetSharedGroupData", true, () =>
            {
                if (!m_groups.TryGetValue(request.SharedGroupId ?? "", out Group g))
                    throw new Fail(PlayFabErrorCode.SharedGroupNotFound, "SharedGroup not found");
                return new GetSharedGroupDataResult
                {
                    Data = g.Data.Where(kv => request.Keys == null || request.Keys.Contains(kv.Key)).ToDictionary(kv => kv.Key, kv => kv.Value),
                    Members = request.GetMembers ? new List<string>(g.Members) : null,
                };
            }, resultCallback, errorCallback, customData);
        }

        public static void UpdateSharedGroupData(UpdateSharedGroupDataRequest request, Action<UpdateSharedGroupDataResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        {
            Send("UpdateSharedGroupData", true, () =>
            {
                if (string.IsNullOrEmpty(request.SharedGroupId))
                    throw new Fail(PlayFabErrorCode.InvalidParams, "SharedGroupId is required");
                // This stub has no CreateSharedGroup or AddSharedGroupMembers, which the SDK
                // offers; instead an update creates a missing group and makes the caller a member.
                if (!m_groups.TryGetValue(request.SharedGroupId, out Group g))
                    m_groups[request.SharedGroupId] = g = new Group();
                if (!g.Members.Contains(m_current.Id))
                    g.Members.Add(m_current.Id);
                Apply(g.Data, request.Data, request.KeysToRemove, v => new SharedGroupDataRecord { Value = v, LastUpdatedBy = m_current.Id });
                return new UpdateSharedGroupDataResult();
            }, resultCallback, errorCallback, customData);
        }

        public static void AddFriend(AddFriendRequest request, Action<AddFriendResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        {
            Send("AddFriend", true, () =>
            {
                // Only FriendPlayFabId is supported; the SDK's request can instead name the friend
                // by username, email or title display name.
                Player friend = Find(request.FriendPlayFabId ?? "");
                bool created = !m_current.Friends.Contains(friend.Id);
                if (created)
                    m_current.Friends.Add(friend.Id);
                return new AddFriendResult { Created = created };
            }, resultCallback, errorCallback, customData);
        }

        public static void RemoveFriend(RemoveFriendRequest request, Action<RemoveFriendResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("RemoveFriend", true, () => { m_current.Friends.Remove(request.FriendPlayFabId); return new RemoveFriendResult(); }, resultCallback, errorCallback, customData); }

        public static void GetFriendsList(GetFriendsListRequest request, Action<GetFriendsListResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        {
            Send("GetFriendsList", true, () => new GetFriendsListResult
            {
                Friends = m_current.Friends.Select(id => m_players[id]).Select(p => new FriendInfo { FriendPlayFabId = p.Id, TitleDisplayName = p.Name, Profile = Profile(p) }).ToList(),
            }, resultCallback, errorCallback, customData);
        }

        public static void GetFriendLeaderboard(GetFriendLeaderboardRequest request, Action<GetLeaderboardResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        {
            Send("GetFriendLeaderboard", true, () =>
            {
                var rows = m_current.Friends.Select(id => m_players[id]).Append(m_current)
                    .Where(p => p.Stats.ContainsKey(request.StatisticName ?? ""))
                    .OrderByDescending(p => p.Stats[request.StatisticName]).ToList();
                return new GetLeaderboardResult
                {
                    Leaderboard = rows.Select((p, i) => new PlayerLeaderboardEntry { PlayFabId = p.Id, DisplayName = p.Name, StatValue = p.Stats[request.StatisticName], Position = i })
                        .Skip(request.StartPosition).Take(request.MaxResultsCount).ToList(),
                };
            }, resultCallback, errorCallback, customData);
        }

        public static void UpdatePlayerStatistics(UpdatePlayerStatisticsRequest request, Action<UpdatePlayerStatisticsResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        {
            Send("UpdatePlayerStatistics", true, () =>
            {
                foreach (StatisticUpdate s in request.Statistics)
                    m_current.Stats[s.StatisticName] = s.Value;
                return new UpdatePlayerStatisticsResult();
            }, resultCallback, errorCallback, customData);
        }

        // No cloud scripts are deployed on this stand-in, so every call reports the missing function in its result.
        public static void ExecuteCloudScript(ExecuteCloudScriptRequest request, Action<ExecuteCloudScriptResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        {
            Send("ExecuteCloudScript", true, () => new ExecuteCloudScriptResult
            {
                FunctionName = request.FunctionName,
                Error = new ScriptExecutionError { Error = "CloudScriptNotFound", Message = "No function named " + request.FunctionName + " was found to execute" },
            }, resultCallback, errorCallback, customData);
        }

        public static void RegisterForIOSPushNotification(RegisterForIOSPushNotificationRequest request, Action<RegisterForIOSPushNotificationResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("RegisterForIOSPushNotification", true, () => new RegisterForIOSPushNotificationResult(), resultCallback, errorCallback, customData); }

        public static void GetTitleData(GetTitleDataRequest request, Action<GetTitleDataResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        {
            Send("GetTitleData", true, () => new GetTitleDataResult
            {
                Data = TitleData.Where(kv => request.Keys == null || request.Keys.Contains(kv.Key)).ToDictionary(kv => kv.Key, kv => kv.Value),
            }, resultCallback, errorCallback, customData);
        }

        public static void ValidateGooglePlayPurchase(ValidateGooglePlayPurchaseRequest request, Action<ValidateGooglePlayPurchaseResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("ValidateGooglePlayPurchase", true, () => Receipt<ValidateGooglePlayPurchaseResult>(request), resultCallback, errorCallback, customData); }
        public static void ValidateIOSReceipt(ValidateIOSReceiptRequest request, Action<ValidateIOSReceiptResult> resultCallback, Action<PlayFabError> errorCallback, object customData = null)
        { Send("ValidateIOSReceipt", true, () => Receipt<ValidateIOSReceiptResult>(request), resultCallback, errorCallback, customData); }

        static T Receipt<T>(object request) where T : PlayFabResultCommon, new()
        {
            if (ReceiptVerdict == null || !ReceiptVerdict(request))
                throw new Fail(PlayFabErrorCode.InvalidReceipt, "Receipt is not valid");
            return new T();
        }
    }
}
