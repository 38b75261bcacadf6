/*
 * Holds the framework's compile-time switches and fixed file, folder and URL names, plus a few
 * writable static fields for session data that start empty or zero. Static properties expose the
 * boolean constants so they can be read as members. Most of them return the matching constant
 * unchanged. FrameworkRoot and LuaRootDir build their paths again on each read, from Unity's data
 * path and from Util.DataPath.
 */
using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// 全局参数设置
    /// </summary>
    public class AppConst
    {
        public const bool DebugMode = false;                //调试模式-用于内部测试
        public const bool ExampleMode = false;              //例子模式
        public const bool UpdateMode = false;               //更新模式-默认关闭 
        public const bool LuaByteMode = true;               //Lua字节码模式
        public const bool useCSharpNetTrans = false;        //是否采用C#处理网络通讯
        public const bool LuaBundleMode = true;             //Lua代码AssetBundle模式
        public const bool AssetBundleMode = true;           //AssetBundle模式
        public const bool SkipExtract = false;              //跳过解包流程直接使用更新地址的资源 （textAsset的除外）
        public const bool SkipUpdate = false;               //跳过更新流程直接使用安装包内的资源
        public const bool AllowSdkLogin = true;             //允许个平台登录
        public const bool UseLoadFromFileAsync = false;      //允许LoadFromFileAsync加载本地AB包
        public const int TimerInterval = 1;
        public const int GameFrameRate = 30;                 //游戏帧频

        public const string AppName = "LuaFramework";               //应用程序名称
        public const string ExtractDir = "GameData";                //解压目录名称
        public const string LuaZipName = "lua.zip";                 //LUA的总压缩包名
        public const string FileMapName = "files.txt";              /* 存储文件路径的对应关系 */
        public const string VersionFileName = "versionFile.txt";    //游戏服务器上最新版本
        public const string InstallVersionFileName = "installVersionFile.txt";    //本机当前资源版本
        public const string DownLoadDir = "download";               //下载更新需要校验的文件保存的目录
        public const string LuaTempDir = "Lua/";                    //临时目录
        public const string ExtName = ".unity3d";                   //素材扩展名
        /// <summary>
        /// Joined at compile time, so the value is "LuaFramework_"; changing AppName changes this
        /// prefix too.
        /// </summary>
        public const string AppPrefix = AppName + "_";              //应用程序前缀
        public const string WebUrl = "http://localhost:6688/";      //测试更新地址
        public const string AssetDir = "StreamingAssets";           //应用资源目录名
        public const string AssetBundleManifest = "Package";        //AssetBundleManifest资源的名字
        public const string AppConfigFileName = "appcfg.cfg";       //游戏配置文件

        public static string FrameworkRoot
        {
            get
            {
                // Built on every read, e.g. "<Application.dataPath>/LuaFramework"; nothing is
                // cached.
                return Application.dataPath + "/" + AppName;
            }
        }

        public static string LuaRootDir
        {
            get
            {
                // No separator is inserted before "lua", so the result is only a proper folder
                // path if Util.DataPath already ends with one.
                return Util.DataPath + "lua";
            }
        }

        /// <summary>
        /// Like the getters below, this returns a const, so its result is fixed for a build and can
        /// only change by editing the constant and rebuilding.
        /// </summary>
        public static bool UseLuaBundleMode
        {
            get
            {
                return LuaBundleMode;
            }
        }

        public static bool UseAssetBundleMode
        {
            get
            {
                return AssetBundleMode;
            }
        }

        public static bool GetSkipExtract
        {
            get
            {
                return SkipExtract;
            }
        }

        public static bool GetSkipUpdate
        {
            get
            {
                return SkipUpdate;
            }
        }

        public static bool GetAllowSdkLogin
        {
            get
            {
                return AllowSdkLogin;
            }
        }

        public static bool GetUseCSharpNetTrans
        {
            get
            {
                return useCSharpNetTrans;
            }
        }

        public static bool GetUseLoadFromFileAsync
        {
            get
            {
                // Returns the literal false, so it does not follow UseLoadFromFileAsync; editing
                // that constant alone does not change what this getter reports.
                return false;
            }
        }

        //***************************online data***************************

        /// <summary>
        /// 当前登录用户的UserId
        /// </summary>
        public static string UserId = string.Empty;

        /// <summary>
        /// Socket server port.
        /// </summary>
        public static int SocketPort = 0;

        /// <summary>
        /// Socket server address.
        /// </summary>
        public static string SocketAddress = string.Empty;

        public static int SocketType = 0;
    }
}
