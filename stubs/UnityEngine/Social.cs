// Stand-in for UnityEngine.Social and UnityEngine.SocialPlatforms (engine not rebuilt): a local player unless a platform is set.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public interface IUserProfile
    {
        string id { get; }
    }

    public interface ILocalUser : IUserProfile
    {
        void Authenticate(Action<bool, string> callback);
        bool authenticated { get; }
    }

    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
    }

    // The default platform: its user signs in at once as the local player named by env GAME_PLAYER_ID.
    public partial class Local : ISocialPlatform, ILocalUser
    {
        public ILocalUser localUser { get { return this; } }
        public bool authenticated { get; private set; }
        public string id { get { return Environment.GetEnvironmentVariable("GAME_PLAYER_ID") ?? "local-player"; } }

        public void Authenticate(Action<bool, string> callback)
        {
            authenticated = true;
            if (callback != null) callback(true, null);
        }
    }
}

namespace UnityEngine
{
    public static partial class Social
    {
        static ISocialPlatform m_active;

        public static ISocialPlatform Active
        {
            get { return m_active ?? (m_active = new Local()); }
            set { m_active = value; }
        }

        public static ILocalUser localUser { get { return Active.localUser; } }
    }
}
