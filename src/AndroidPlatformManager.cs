/*
 * Sets up Google Play Games sign-in at startup and exposes login, player ID and login state
 * through Unity's Social API. Start configures and activates the platform only when Google
 * services are available. Login blocks overlapping requests with a flag that the completion
 * handler clears before running the caller's callback.
 */
using UnityEngine;
using GooglePlayGames;
using System;
using LuaFramework;
using GooglePlayGames.BasicApi;

public class AndroidPlatformManager : MonoBehaviour, IPlatformManager
{
    private bool authenticating = false;

    void Start()
    {
        if (!Util.IsGoogleServiceAvailable())
        {
            return;
        }
        PlayGamesClientConfiguration conf =
            new PlayGamesClientConfiguration.Builder()
                .AddOauthScope("profile")
                .RequestServerAuthCode(false)
                .Build();
        PlayGamesPlatform.InitializeInstance(conf);
        PlayGamesPlatform.DebugLogEnabled = true;
        PlayGamesPlatform.Activate();
    }

    public void Login(Action<bool, string> callback)
    {
        // A second call made while one is pending returns at once, and its callback is never
        // invoked.
        if (authenticating)
        {
            return;
        }
        authenticating = true;
        Social.localUser.Authenticate((bool succ, string error) =>
        {
            authenticating = false;
            callback(succ, error);
        });
    }

    public string PlayerID
    {
        get
        {
            return Social.localUser.id;
        }
    }

    public bool IsLoggedIn()
    {
        return Social.localUser.authenticated;
    }
}
