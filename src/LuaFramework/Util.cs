using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using LuaInterface;
using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// Helpers shared by the C# side and Lua (through LuaFramework_UtilWrap).
    /// </summary>
    public class Util
    {
        static Dictionary<int, string> m_profileCache = new Dictionary<int, string>();
        static int m_profileKey = 0;

        public static int Int(object o)
        {
            return Convert.ToInt32(o);
        }

        public static float Float(object o)
        {
            return Convert.ToSingle(o);
        }

        public static long Long(object o)
        {
            return Convert.ToInt64(o);
        }

        public static float Random(float min, float max)
        {
            return UnityEngine.Random.Range(min, max);
        }

        /// <summary>
        /// The part of uid after its last '_'.
        /// </summary>
        public static string Uid(string uid)
        {
            int position = uid.LastIndexOf('_');
            return uid.Remove(0, position + 1);
        }

        public static void SetMat(Renderer go, Material mat)
        {
            go.sharedMaterial = mat;
        }

        /// <summary>
        /// Milliseconds since 1970-01-01 UTC.
        /// </summary>
        public static long GetTime()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        public static GameObject Child(GameObject go, string subnode)
        {
            return Child(go.transform, subnode);
        }

        public static GameObject Child(Transform go, string subnode)
        {
            Transform tran = go.Find(subnode);
            return tran == null ? null : tran.gameObject;
        }

        public static GameObject Peer(GameObject go, string subnode)
        {
            return Peer(go.transform, subnode);
        }

        public static GameObject Peer(Transform go, string subnode)
        {
            Transform tran = go.parent.Find(subnode);
            return tran == null ? null : tran.gameObject;
        }

        public static string md5(string source)
        {
            return HashToString(MD5.HashData(Encoding.UTF8.GetBytes(source)));
        }

        public static string md5file(string file)
        {
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                return HashToString(MD5.HashData(fs));
            }
        }

        static string HashToString(byte[] hash)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }

        public static void ClearChild(Transform go)
        {
            if (go == null)
            {
                return;
            }
            for (int i = go.childCount - 1; i >= 0; i--)
            {
                GameObject.Destroy(go.GetChild(i).gameObject);
            }
        }

        public static void ClearMemory()
        {
            GC.Collect();
            Resources.UnloadUnusedAssets();
        }

        /// <summary>
        /// 取得数据存放目录
        /// </summary>
        public static string DataPath
        {
            get
            {
                return Application.persistentDataPath + "/" + AppConst.AppName.ToLower() + "/";
            }
        }

        public static string GetRelativePath()
        {
            return "file:///" + DataPath;
        }

        public static string GetPackageRelativePath()
        {
            return Application.platform == RuntimePlatform.Android ? AppContentPath() : "file:///" + AppContentPath();
        }

        /// <summary>
        /// 应用程序内容路径: the packaged StreamingAssets folder, ending in '/'.
        /// </summary>
        public static string AppContentPath()
        {
            switch (Application.platform)
            {
                case RuntimePlatform.Android:
                    return "jar:file://" + Application.dataPath + "!/assets/";
                case RuntimePlatform.IPhonePlayer:
                    return Application.dataPath + "/Raw/";
                default:
                    return Application.streamingAssetsPath + "/";
            }
        }

        public static string GetFileContentInPackage(string relativePath)
        {
            string path = Application.streamingAssetsPath + "/" + relativePath;
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        public static string GetPath(Transform root)
        {
            string path = root.name;
            for (Transform p = root.parent; p != null; p = p.parent)
            {
                path = p.name + "/" + path;
            }
            return path;
        }

        public static void Log(string message)
        {
            Debug.Log(message);
        }

        public static void LogWarning(string message)
        {
            Debug.LogWarning(message);
        }

        public static void LogError(string message)
        {
            Debug.LogError(message);
        }

        public static void LuaLog(int logtype, string log)
        {
            LogMgr.Log((LogType)logtype, log);
        }

        public static string GetStacksInfo()
        {
            return LogMgr.GetStacksInfo();
        }

        /// <summary>
        /// Calls the Lua function module.func with args and returns its results; null before Lua starts.
        /// </summary>
        public static object[] CallMethod(string module, string func, params object[] args)
        {
            LuaManager luaMgr = LuaHelper.GetLuaManager();
            if (luaMgr == null)
            {
                return null;
            }
            return luaMgr.CallFunction(module + "." + func, args);
        }

        /// <summary>
        /// Google Play services come only with Android.
        /// </summary>
        public static bool IsGoogleServiceAvailable()
        {
            return Application.platform == RuntimePlatform.Android;
        }

        public static int htonl(int v)
        {
            return IPAddress.HostToNetworkOrder(v);
        }

        public static int ntohl(int v)
        {
            return IPAddress.NetworkToHostOrder(v);
        }

        public static short htonl_short(short v)
        {
            return IPAddress.HostToNetworkOrder(v);
        }

        public static short ntohl_short(short v)
        {
            return IPAddress.NetworkToHostOrder(v);
        }

        public static ushort ToUShort(short src)
        {
            return unchecked((ushort)src);
        }

        public static bool EndWith(string str, string ending)
        {
            return str.EndsWith(ending);
        }

        public static int GetListCount(IList myList)
        {
            return myList.Count;
        }

        public static int IndexInList(IList myList, object obj)
        {
            return myList.IndexOf(obj);
        }

        public static object CastType(object from, Type to)
        {
            return Convert.ChangeType(from, to);
        }

        public static object GetEnumByName(string typename, string enumname)
        {
            Type t = Type.GetType(typename);
            return t == null ? null : Enum.Parse(t, enumname);
        }

        public static int GetLocalTimeZone()
        {
            return (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalHours;
        }

        public static void GCCollect()
        {
            GC.Collect();
        }

        /// <summary>
        /// Runs luafunc delayTime ms from now, then every delayTime ms until it has run times
        /// times; times of 0 or less repeats until RemoveTimer.
        /// </summary>
        public static uint AddTimer(uint delayTime, int times, LuaFunction luafunc)
        {
            uint id = 0;
            int left = times;
            id = TallenorTimeMgr.AddTimer(delayTime, times == 1 ? 0 : (int)Math.Max(delayTime, 1), () =>
            {
                if (times > 1 && --left <= 0)
                {
                    TallenorTimeMgr.DelTimer(id);
                }
                luafunc.Call();
            });
            return id;
        }

        public static void RemoveTimer(uint id)
        {
            TallenorTimeMgr.DelTimer(id);
        }

        public static void RemoveAllTimer()
        {
            TallenorTimeMgr.RemoveAll();
        }

        public static int ProfileCacheAddString(string profile)
        {
            m_profileCache[++m_profileKey] = profile;
            return m_profileKey;
        }

        public static void ProfileCacheRemoveString(int pkey)
        {
            m_profileCache.Remove(pkey);
        }

        public static string GetProfileCacheString(int pkey)
        {
            string profile;
            return m_profileCache.TryGetValue(pkey, out profile) ? profile : null;
        }
    }
}
