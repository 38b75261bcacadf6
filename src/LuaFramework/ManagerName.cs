/*
 * String keys under which StartUpCommand registers each manager with the facade and later fetches
 * GameManager. The same constant must be used to add and to look up a manager.
 */
namespace LuaFramework
{
    public class ManagerName
    {
        /// <summary>
        /// Some values differ from the constant names, e.g. Timer is "TimeManager" and Lua is
        /// "LuaScriptMgr", so use the constants rather than retyping names.
        /// </summary>
        public const string Lua = "LuaScriptMgr";
        public const string Game = "GameManager";
        public const string Timer = "TimeManager";
        public const string Sound = "SoundManager";
        public const string Panel = "PanelManager";
        public const string Network = "NetworkManager";
        public const string Resource = "ResourceManager";
        public const string ResourceAsyn = "ResourceManagerAsyn";
        public const string Thread = "ThreadManager";
        public const string ObjectPool = "ObjectPoolManager";
        public const string Download = "DownloadManager";
        public const string RendererDepth = "RendererDepthMgr";
        public const string UnityAds = "UnityAdsManager";
        public const string PlayFab = "PlayFabManager";
    }
}
