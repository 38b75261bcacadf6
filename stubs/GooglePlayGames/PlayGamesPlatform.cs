// Stand-in for Google Play Games sign-in (no Play services): the local player signs in on a later frame.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi;

namespace GooglePlayGames.BasicApi
{
    public struct PlayGamesClientConfiguration
    {
        public class Builder
        {
            public Builder AddOauthScope(string scope) { return this; }
            public Builder RequestServerAuthCode(bool forceRefresh) { return this; }
            public PlayGamesClientConfiguration Build() { return new PlayGamesClientConfiguration(); }
        }
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        // Answers sign-in requests on the next frame.
        class SignInDispatcher : MonoBehaviour
        {
            public readonly Queue<Action> Pending = new Queue<Action>();
            void Update()
            {
                for (int n = Pending.Count; n > 0 && Pending.Count > 0; n--)
                    Pending.Dequeue()();
            }
        }

        static PlayGamesPlatform m_instance;
        static SignInDispatcher m_dispatcher;

        public static bool DebugLogEnabled;

        public static PlayGamesPlatform Instance { get { return m_instance ?? (m_instance = new PlayGamesPlatform()); } }

        /// <summary>
        /// Ignores the configuration here, unlike the real plugin, which applies it.
        /// </summary>
        public static void InitializeInstance(PlayGamesClientConfiguration configuration) { }

        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        public ILocalUser localUser { get { return this; } }
        public bool authenticated { get; private set; }
        public string id { get { return authenticated ? Environment.GetEnvironmentVariable("GAME_PLAYER_ID") ?? "g" + SystemInfo.deviceUniqueIdentifier : string.Empty; } }

        /// <summary>
        /// Sign-in always succeeds here, with no UI and a null message; in the real plugin it can
        /// fail and report false.
        /// </summary>
        public void Authenticate(Action<bool, string> callback)
        {
            if (m_dispatcher == null)
            {
                GameObject go = new GameObject("PlayGamesSignIn");
                UnityEngine.Object.DontDestroyOnLoad(go);
                m_dispatcher = go.AddComponent<SignInDispatcher>();
            }
            m_dispatcher.Pending.Enqueue(() =>
            {
                authenticated = true;
                if (DebugLogEnabled)
                    Debug.Log("Play Games: signed in as " + id);
                callback?.Invoke(true, null);
            });
        }
    }
}
