/*
 * Routes PlayFab client results to whoever subscribes to HandleResponse or HandleError. Each On
 * method is a callback passed to a PlayFab request. It tags the raw JSON response with a
 * RequestType naming the call and forwards it with a session id read from the request's
 * CustomData, so a subscriber can match a reply to the request that sent it. Errors pass the
 * PlayFab error code, message and report with the same id. Every response is also logged, because
 * the constructor subscribes a logging method to HandleResponse.
 */
using PlayFab;
using PlayFab.ClientModels;
using UnityEngine;
namespace PlayFabService
{

    public class PlayFabResponseHandler : IPlayFabResponseHandler 
    {
        [LuaInterface.NoToLuaAttribute]
        public delegate void ResponseDelegate(RequestType requestType, string jsonObject, uint sessionID);
        [LuaInterface.NoToLuaAttribute]
        public delegate void ErrorDelegate(PlayFabErrorCode errorCode, string message, string detail, uint sessionID);

        /// <summary>
        /// Names the PlayFab call a response came from. Each On method passes one fixed member, and
        /// RegisterNotification is the one used for iOS push registration.
        /// </summary>
        public enum RequestType
        {
            Login,
            LinkFacbook,
            UnlinkFacebook,
            LinkGameCenter,
            UnlinkGameCenter,
            LinkGooglePlay,
            UnlinkGooglePlay,
            GetPlayerProfile,
            UpdateAvatarUrl,
            UpdateDisplayName,
            GetUserData,
            UpdateUserData,
            GetSharedGroupData,
            UpdateSharedGroupData,
            AddFriend,
            RemoveFriend,
            GetFriendList,
            GetFriendLeaderBoard,
            UpdatePlayerStatistic,
            ExecuteCloudScript,
            RegisterNotification,
            GetTitleData,
        }


        [LuaInterface.NoToLuaAttribute]
        public ResponseDelegate HandleResponse;
        [LuaInterface.NoToLuaAttribute]
        public ErrorDelegate HandleError;

        public PlayFabResponseHandler()
        {
            // Subscribed first, so each response is logged before later subscribers see it.
            // Assigning HandleResponse with = instead of += would drop this logging.
            HandleResponse += DebugJsonResponse;
        }

        public void OnError(PlayFabError error)
        {
            // The cast unboxes CustomData, so each request must set it to a boxed uint; any other
            // type throws InvalidCastException, and null throws NullReferenceException.
            // HandleError runs before the error is logged, so an exception from a subscriber skips
            // the log.
            HandleError(error.Error, error.ErrorMessage, error.GenerateErrorReport(), (uint)error.CustomData);
            Debug.LogError(error.GenerateErrorReport());
        }
        public void OnExecuteCloudScript(ExecuteCloudScriptResult result)
        {
            // Every On method follows the same pattern: a fixed RequestType, the raw JsonResponse,
            // and CustomData unboxed as uint.
            HandleResponse(RequestType.ExecuteCloudScript, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnGetPlayerProfile(GetPlayerProfileResult result)
        {
            HandleResponse(RequestType.GetPlayerProfile, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnGetSharedGroupData(GetSharedGroupDataResult result)
        {
            HandleResponse(RequestType.GetSharedGroupData, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnGetUserData(GetUserDataResult result)
        {
            HandleResponse(RequestType.GetUserData, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnLinkFacebook(LinkFacebookAccountResult result)
        {
            HandleResponse(RequestType.LinkFacbook, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnLinkGameCenter(LinkGameCenterAccountResult result)
        {
            HandleResponse(RequestType.LinkGameCenter, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnLinkGooglePlay(LinkGoogleAccountResult result)
        {
            HandleResponse(RequestType.LinkGooglePlay, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnLogin(LoginResult result)
        {
            HandleResponse(RequestType.Login, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnUnlinkFacebook(UnlinkFacebookAccountResult result)
        {
            HandleResponse(RequestType.UnlinkFacebook, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnUnlinkGameCenter(UnlinkGameCenterAccountResult result)
        {
            HandleResponse(RequestType.UnlinkGameCenter, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnUnlinkGooglePlay(UnlinkGoogleAccountResult result)
        {
            HandleResponse(RequestType.UnlinkGooglePlay, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnUpdateAvatarUrl(EmptyResponse result)
        {
            // Avatar URL updates return EmptyResponse, which is still forwarded with its raw JSON
            // and session id.
            HandleResponse(RequestType.UpdateAvatarUrl, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnUpdateSharedGroupData(UpdateSharedGroupDataResult result)
        {
            HandleResponse(RequestType.UpdateSharedGroupData, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnUpdateUserData(UpdateUserDataResult result)
        {
            HandleResponse(RequestType.UpdateUserData, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnAddFriend(AddFriendResult result)
        {
            HandleResponse(RequestType.AddFriend, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnRemoveFriend(RemoveFriendResult result)
        {
            HandleResponse(RequestType.RemoveFriend, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnGetFriendList(GetFriendsListResult result)
        {
            HandleResponse(RequestType.GetFriendList, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnGetFriendLeaderBoard(GetLeaderboardResult result)
        {
            HandleResponse(RequestType.GetFriendLeaderBoard, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnUpdateDisplayName(UpdateUserTitleDisplayNameResult result)
        {
            HandleResponse(RequestType.UpdateDisplayName, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnUpdatePlayerStatistic(UpdatePlayerStatisticsResult result)
        {
            HandleResponse(RequestType.UpdatePlayerStatistic, result.JsonResponse, (uint)result.CustomData);
        }
        public void OnRegisterIOSNotification(RegisterForIOSPushNotificationResult result)
        {
            // iOS push registration is reported under the general RegisterNotification tag.
            HandleResponse(RequestType.RegisterNotification, result.JsonResponse, (uint)result.CustomData);

        }
        public void OnGetTitleData(GetTitleDataResult result)
        {
            HandleResponse(RequestType.GetTitleData, result.JsonResponse, (uint)result.CustomData);
        }
        /// <summary>
        /// Logs the request type and then the raw JSON as two separate lines; the session id is not
        /// logged.
        /// </summary>
        private void DebugJsonResponse(RequestType responseType, string json, uint sessionID)
        {
            Debug.Log("Response --> " + responseType);
            Debug.Log(json);
        }
    }
}
