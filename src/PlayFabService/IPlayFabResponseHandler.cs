/*
 * Declares one callback contract for PlayFab client results, with one member per operation (login,
 * account links, profile, user and shared group data, friends, leaderboards, statistics, cloud
 * script, push registration, title data) and one member that takes a PlayFabError.
 */
using PlayFab.ClientModels;
using PlayFab;

namespace PlayFabService
{
    public interface IPlayFabResponseHandler
    {
        void OnLogin(LoginResult loginResult);
        void OnLinkFacebook(LinkFacebookAccountResult result);
        void OnUnlinkFacebook(UnlinkFacebookAccountResult result);
        void OnLinkGameCenter(LinkGameCenterAccountResult result);
        void OnUnlinkGameCenter(UnlinkGameCenterAccountResult result);
        void OnLinkGooglePlay(LinkGoogleAccountResult result);
        void OnUnlinkGooglePlay(UnlinkGoogleAccountResult result);
        void OnGetPlayerProfile(GetPlayerProfileResult result);
        /// <summary>
        /// Receives EmptyResponse, so the avatar update reports only completion, with no result
        /// data.
        /// </summary>
        void OnUpdateAvatarUrl(EmptyResponse result);
        void OnUpdateDisplayName(UpdateUserTitleDisplayNameResult result);
        void OnGetUserData(GetUserDataResult result);
        void OnUpdateUserData(UpdateUserDataResult result);
        void OnGetSharedGroupData(GetSharedGroupDataResult result);
        void OnUpdateSharedGroupData(UpdateSharedGroupDataResult result);
        void OnAddFriend(AddFriendResult result);
        void OnRemoveFriend(RemoveFriendResult result);
        void OnGetFriendList(GetFriendsListResult result);
        /// <summary>
        /// Takes the general GetLeaderboardResult type, not a friend-specific one.
        /// </summary>
        void OnGetFriendLeaderBoard(GetLeaderboardResult result);
        void OnUpdatePlayerStatistic(UpdatePlayerStatisticsResult result);
        void OnExecuteCloudScript(ExecuteCloudScriptResult result);
        void OnRegisterIOSNotification(RegisterForIOSPushNotificationResult result);
        void OnGetTitleData(GetTitleDataResult result);
        /// <summary>
        /// Its signature names no operation, so a single implementation handles errors for any
        /// request it is given.
        /// </summary>
        void OnError(PlayFabError error);
    }
}
