/*
 * Static helpers reached from C# and from Lua, covering number conversion, hashing, paths,
 * scene-tree lookups, touch and collider math, NGUI event hookup, timers and profiler labels. The
 * path helpers build on DataPath and AppContentPath, and ResourceManager builds its bundle paths
 * from DataPath. Lua callbacks are captured in closures and fire later from UI events or from
 * TallenorTimeMgr. The profile cache maps integer keys to strings so that BeginSample can take a
 * number.
 */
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
        /// <summary>
        /// Maps keys to profiler labels; keys come from m_profileKey and start at 1, so 0 never
        /// names an entry.
        /// </summary>
        static Dictionary<int, string> m_profileCache = new Dictionary<int, string>();
        static int m_profileKey = 0;

        public static int Int(object o)
        {
            // Convert rounds rather than truncates: 2.5 gives 2, 3.5 gives 4, and a numeric string
            // such as "12" is parsed.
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
            // With float arguments, Unity's Range includes both min and max.
            return UnityEngine.Random.Range(min, max);
        }

        /// <summary>
        /// The part of uid after its last '_'.
        /// </summary>
        public static string Uid(string uid)
        {
            // For "a_b_12" the last '_' is at 3, so 4 characters are removed and "12" is returned.
            // With no '_' the position is -1, nothing is removed and the whole string comes back.
            int position = uid.LastIndexOf('_');
            return uid.Remove(0, position + 1);
        }

        public static void SetMat(Renderer go, Material mat)
        {
            // Assigning sharedMaterial creates no per-renderer instance, so later changes to mat
            // show on every renderer that uses it.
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
            // Find takes a slash-separated path below go, such as "Panel/Button", and returns null
            // when nothing matches.
            Transform tran = go.Find(subnode);
            return tran == null ? null : tran.gameObject;
        }

        public static GameObject Peer(GameObject go, string subnode)
        {
            return Peer(go.transform, subnode);
        }

        public static GameObject Peer(Transform go, string subnode)
        {
            // Searches under go's parent, so it finds siblings by name, and go itself.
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

        /// <summary>
        /// Each byte becomes two lowercase hex digits, so the 16-byte MD5 gives a 32-character
        /// string, and 0x0A becomes "0a".
        /// </summary>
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
            // Walks from the last child down, so each index given to GetChild stays valid whether
            // or not a child leaves the list at once.
            for (int i = go.childCount - 1; i >= 0; i--)
            {
                GameObject.Destroy(go.GetChild(i).gameObject);
            }
        }

        public static void ClearMemory()
        {
            GC.Collect();
            // Collecting first lets assets that were held only by dead managed objects count as
            // unused when UnloadUnusedAssets runs.
            Resources.UnloadUnusedAssets();
        }

        /// <summary>
        /// 取得数据存放目录
        /// </summary>
        public static string DataPath
        {
            get
            {
                // Always ends in '/', so callers append file names directly; an app named "MyGame"
                // gives persistentDataPath + "/mygame/".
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
                    // On Android, streaming assets sit inside the package and are reached through
                    // a jar URL.
                    return "jar:file://" + Application.dataPath + "!/assets/";
                case RuntimePlatform.IPhonePlayer:
                    return Application.dataPath + "/Raw/";
                default:
                    return Application.streamingAssetsPath + "/";
            }
        }

        public static string GetFileContentInPackage(string relativePath)
        {
            // Reads with the file API straight from streamingAssetsPath, not through
            // AppContentPath, and returns null when the file is absent.
            string path = Application.streamingAssetsPath + "/" + relativePath;
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        public static string GetPath(Transform root)
        {
            // Builds the path from the root down: a "Button" under "Canvas/Panel" gives
            // "Canvas/Panel/Button".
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
            // logtype is cast directly to UnityEngine.LogType, so Lua passes the enum's integer
            // value.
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
            // ("Game", "OnInit") calls the Lua function "Game.OnInit" and returns whatever
            // CallFunction returns.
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
            // HostToNetworkOrder reverses the bytes on a little-endian host, so htonl(1) gives
            // 16777216; on a big-endian host the value is unchanged. The short variants do the
            // same on 16 bits.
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
            // unchecked reinterprets the bits, so -1 becomes 65535.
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
            // Convert.ChangeType needs an IConvertible source; (3.0, typeof(int)) gives 3.
            return Convert.ChangeType(from, to);
        }

        public static object GetEnumByName(string typename, string enumname)
        {
            // typename must include the namespace, and outside this assembly and mscorlib it must
            // also name the assembly. Enum.Parse throws on an unknown member name.
            Type t = Type.GetType(typename);
            return t == null ? null : Enum.Parse(t, enumname);
        }

        public static int GetLocalTimeZone()
        {
            // The cast truncates, so an offset of +5:30 gives 5 and -3:30 gives -3.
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
            // left counts the remaining runs for a bounded repeat and lives in the closure across
            // calls.
            int left = times;
            // For times == 1 the interval is 0, which is a single run. Otherwise the interval
            // equals the delay, raised to at least 1, so a zero delay cannot produce that
            // single-run interval.
            id = TallenorTimeMgr.AddTimer(delayTime, times == 1 ? 0 : (int)Math.Max(delayTime, 1), () =>
            {
                // With times = 3, runs one and two leave left at 2 and 1. Run three brings it to
                // 0, deletes the timer and still calls luafunc, for exactly 3 calls. times of 0 or
                // less fails times > 1, so the timer is never removed here.
                if (times > 1 && --left <= 0)
                {
                    // id is read when the callback runs, after the assignment from AddTimer above
                    // has finished.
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
            // Pre-increment makes the first key 1. Keys are never reused, and adding the same
            // string twice gives two keys.
            m_profileCache[++m_profileKey] = profile;
            return m_profileKey;
        }

        public static void ProfileCacheRemoveString(int pkey)
        {
            // Removing a key that is absent does nothing.
            m_profileCache.Remove(pkey);
        }

        public static string GetProfileCacheString(int pkey)
        {
            string profile;
            // An unknown key gives null, which BeginSample then passes on as the sample name.
            return m_profileCache.TryGetValue(pkey, out profile) ? profile : null;
        }

        public static void AddClick(GameObject go, object luafunc)
        {
            LuaFunction func = luafunc as LuaFunction;
            // Assigning replaces any earlier click handler on this listener instead of adding one;
            // the press and double-click helpers below behave the same way.
            UIEventListener.Get(go).onClick = delegate (GameObject o)
            {
                func.Call(o);
            };
        }

        public static void AddPress(GameObject go, object luafunc)
        {
            LuaFunction func = luafunc as LuaFunction;
            UIEventListener.Get(go).onPress = delegate (GameObject o, bool state)
            {
                func.Call(o, state);
            };
        }

        public static void AddDoubleClick(GameObject go, object luafunc)
        {
            LuaFunction func = luafunc as LuaFunction;
            UIEventListener.Get(go).onDoubleClick = delegate (GameObject o)
            {
                func.Call(o);
            };
        }

        public static void RemoveAllPress(GameObject go)
        {
            // Clears every press handler on the listener, including one set by AddPress.
            UIEventListener.Get(go).onPress = null;
        }

        public static GameObject LoadAsset(AssetBundle ab, string name)
        {
            return ab.LoadAsset<GameObject>(name);
        }

        /// <summary>
        /// Adds the component whose type is classname in the named assembly (or this one).
        /// </summary>
        public static Component AddComponent(GameObject go, string assembly, string classname)
        {
            // When assembly is given it first tries "classname, assembly", such as "Foo,
            // Assembly-CSharp", then the bare name, which resolves only in the calling assembly or
            // mscorlib.
            Type t = Type.GetType(string.IsNullOrEmpty(assembly) ? classname : classname + ", " + assembly) ?? Type.GetType(classname);
            return go.AddComponent(t);
        }

        public static GameObject LoadPrefab(string name)
        {
            return Resources.Load<GameObject>(name);
        }

        public static bool CheckEnvironment()
        {
            return Directory.Exists(Application.streamingAssetsPath);
        }

        public static Bounds GetGameObjectBounds(GameObject go)
        {
            // Passing true includes renderers on inactive children.
            Renderer[] renderers = go.GetComponentsInChildren<Renderer>(true);
            if (renderers.Length == 0)
            {
                // With no renderers, the result is zero-size bounds at the object's position.
                return new Bounds(go.transform.position, Vector3.zero);
            }
            Bounds bounds = renderers[0].bounds;
            for (int i = 1; i < renderers.Length; i++)
            {
                // Encapsulate grows the box to enclose each renderer's world-space bounds.
                bounds.Encapsulate(renderers[i].bounds);
            }
            return bounds;
        }

        public static void AddBoxCollider(GameObject go)
        {
            Bounds bounds = GetGameObjectBounds(go);
            BoxCollider box = go.AddComponent<BoxCollider>();
            // The bounds are in world space: the center is converted into the object's local
            // space, while the size is copied as the world-space size.
            box.center = go.transform.InverseTransformPoint(bounds.center);
            box.size = bounds.size;
        }

        public static void InvokeNextFrame(LuaFunction luafunc)
        {
            TallenorTimeMgr.AddTimer(0, 0, () => luafunc.Call());
        }

        public static void SetBtnClick(UIButton gouiButton, LuaFunction luafunc)
        {
            // EventDelegate.Set replaces the delegates already on the list with this one. The
            // input and progress helpers below use Add, which keeps earlier delegates.
            EventDelegate.Set(gouiButton.onClick, () => luafunc.Call());
        }

        public static void SetTweenerOnFinished(UITweener tweener, LuaFunction luafunc)
        {
            EventDelegate.Set(tweener.onFinished, () => luafunc.Call());
        }

        public static void SetPopupChange(UIPopupList popupList, LuaFunction luafunc)
        {
            EventDelegate.Set(popupList.onChange, () => luafunc.Call(popupList));
        }

        public static void AddUIInputOnChangeDelegate(UIInput goInput, LuaFunction func)
        {
            // Because Add appends, calling this twice makes Lua receive each change twice; the
            // current text is passed along.
            EventDelegate.Add(goInput.onChange, () => func.Call(goInput.value));
        }

        public static void AddUIProgressOnChange(UIProgressBar bar, LuaFunction func)
        {
            EventDelegate.Add(bar.onChange, () => func.Call(bar.value));
        }

        public static void SetTypewriterEffectOnFinish(TypewriterEffect bar, LuaFunction func)
        {
            EventDelegate.Set(bar.onFinished, () => func.Call());
        }

        public static void SetUICameraSizeChangeCallback(LuaFunction func)
        {
            // Assigning replaces any previous resize callback, so only the latest one is kept.
            UICamera.onScreenResize = () => func.Call();
        }

        public static void StartSpringPanel(GameObject panelObj, Vector3 targetValue, float strength)
        {
            SpringPanel.Begin(panelObj, targetValue, strength);
        }

        public static Bounds CalcUIBounds(Transform t, Transform relativeRoot, bool includeInactive, bool considerInvisible = false)
        {
            return NGUIMath.CalculateRelativeWidgetBounds(relativeRoot, t, includeInactive, considerInvisible);
        }

        public static string[] GetListOfAtlasSprites(UIAtlas atlas)
        {
            return atlas.GetListOfSprites().ToArray();
        }

        public static void SetInputValueWithUTF8(LuaByteBuffer utf8Bytes, UIInput input)
        {
            // Decodes the whole buffer as UTF-8.
            input.value = Encoding.UTF8.GetString(utf8Bytes.buffer);
        }

        public static GameObject CreateQuad()
        {
            return GameObject.CreatePrimitive(PrimitiveType.Quad);
        }

        public static void CreateDummyCube(float x, float y, float z)
        {
            GameObject.CreatePrimitive(PrimitiveType.Cube).transform.position = new Vector3(x, y, z);
        }

        /// <summary>
        /// How much the distance between the first two touches changed this frame.
        /// </summary>
        public static float GetTouchDeltaDis()
        {
            if (Input.touchCount < 2)
            {
                return 0;
            }
            Touch t0 = Input.GetTouch(0);
            Touch t1 = Input.GetTouch(1);
            float now = Vector2.Distance(t0.position, t1.position);
            // Subtracting deltaPosition gives last frame's positions. Touches now at (0,0) and
            // (100,0) that came from (10,0) and (90,0) give 100 - 80 = 20; a pinch gives a
            // negative value.
            float before = Vector2.Distance(t0.position - t0.deltaPosition, t1.position - t1.deltaPosition);
            return now - before;
        }

        public static Vector2 GetTouchPosition(int index)
        {
            return Input.GetTouch(index).position;
        }

        public static Vector2 GetTouchDeltaPosition(int index)
        {
            return Input.GetTouch(index).deltaPosition;
        }

        /// <summary>
        /// x, y: the midpoint of the first two touches; z: the change of their distance this frame.
        /// </summary>
        public static Vector3 CalcMultiTouchArgs()
        {
            if (Input.touchCount < 2)
            {
                return Vector3.zero;
            }
            // The midpoint of touches at (0,0) and (100,50) is (50,25).
            Vector2 mid = (Input.GetTouch(0).position + Input.GetTouch(1).position) * 0.5f;
            return new Vector3(mid.x, mid.y, GetTouchDeltaDis());
        }

        public static void SetCameraLayerMask(Camera cam, string layer, bool onOff)
        {
            // Layer 5 gives bit 32. Turning it on ORs the bit in; turning it off clears it with
            // AND NOT, leaving the other bits unchanged.
            int bit = 1 << LayerMask.NameToLayer(layer);
            cam.cullingMask = onOff ? cam.cullingMask | bit : cam.cullingMask & ~bit;
        }

        /// <summary>
        /// Moves obj and its children from layerFrom to layerTo; other layers stay.
        /// </summary>
        public static void SetLayerExcept(GameObject obj, int layerFrom, int layerTo)
        {
            // Each object is checked on its own, and the recursion still descends through objects
            // on other layers, so every descendant is visited.
            if (obj.layer == layerFrom)
            {
                obj.layer = layerTo;
            }
            foreach (Transform child in obj.transform)
            {
                SetLayerExcept(child.gameObject, layerFrom, layerTo);
            }
        }

        public static bool PointInOABB(Vector3 world, BoxCollider box)
        {
            // Moving into the box's local space and then relative to its center takes the
            // transform's rotation and scale into account.
            Vector3 local = box.transform.InverseTransformPoint(world) - box.center;
            Vector3 half = box.size * 0.5f;
            // The test is inclusive, so points on a face count as inside.
            return Mathf.Abs(local.x) <= half.x && Mathf.Abs(local.y) <= half.y && Mathf.Abs(local.z) <= half.z;
        }

        public static Vector3 MoveInBoxCollider(Vector3 world, BoxCollider box)
        {
            Vector3 local = box.transform.InverseTransformPoint(world) - box.center;
            Vector3 half = box.size * 0.5f;
            // Each axis is clamped on its own, so points inside come back unchanged and points
            // outside move to the nearest point of the box.
            local = new Vector3(Mathf.Clamp(local.x, -half.x, half.x), Mathf.Clamp(local.y, -half.y, half.y), Mathf.Clamp(local.z, -half.z, half.z));
            return box.transform.TransformPoint(local + box.center);
        }

        public static int GetPlatform()
        {
            // Returns the integer value of the RuntimePlatform enum.
            return (int)Application.platform;
        }

        public static string GetPlatformStr()
        {
            return Application.platform.ToString();
        }

        public static void PlayMovie(string path, Color color, int fullscreen, int control)
        {
            // The fullscreen argument becomes the scaling mode and control becomes the control
            // mode; both are passed as enum integer values.
            Handheld.PlayFullScreenMovie(path, color, (FullScreenMovieControlMode)control, (FullScreenMovieScalingMode)fullscreen);
        }

        public static AnimationState GetAnimationState(Animation animation, string name)
        {
            // The indexer returns null for a state name the Animation does not have.
            return animation[name];
        }

        public static void Blit(Texture source, RenderTexture dest)
        {
            Graphics.Blit(source, dest);
        }

        public static void CopyToClipBoard(string str2Copy)
        {
            GUIUtility.systemCopyBuffer = str2Copy;
        }

        public static void AnimatorPlay(Animator animator, int stateID, int layer, float startTime)
        {
            animator.Play(stateID, layer, startTime);
        }

        /// <summary>
        /// Local notifications are the device's: each is scheduled there and gets its own id.
        /// </summary>
        public static void SendLocalNotification(int seconds, string message, string text)
        {
            // The notification id returned by SendLocalNotificationWithRet is discarded.
            SendLocalNotificationWithRet(seconds, message, text);
        }

        public static int SendLocalNotificationWithRet(int seconds, string message, string text)
        {
            return LocalNotifications.Schedule(seconds, message, text);
        }

        public static void BeginSample(int pkey)
        {
            // Lua passes the key from ProfileCacheAddString, and the label is looked up here.
            UnityEngine.Profiling.Profiler.BeginSample(GetProfileCacheString(pkey));
        }

        public static void EndSample()
        {
            // Must be paired with an earlier BeginSample.
            UnityEngine.Profiling.Profiler.EndSample();
        }
    }
}
