// Stand-in for Unity's player loop (not a Unity API): runs frames, sends messages by name, steps coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static partial class EngineLoop
    {
        /// <summary>
        /// Each frame advances game time by this fixed step, whatever real time has passed; Unity
        /// measures the real length of each frame instead.
        /// </summary>
        public static float FrameTime = 1f / 30f;
        public static bool QuitRequested { get; internal set; }

        private static readonly List<GameObject> m_gameObjects = new List<GameObject>();
        private static readonly List<MonoBehaviour> m_behaviours = new List<MonoBehaviour>();
        private static readonly List<Coroutine> m_coroutines = new List<Coroutine>();
        private static readonly List<KeyValuePair<Object, float>> m_destroys = new List<KeyValuePair<Object, float>>();
        private static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> m_messages = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();
        private static bool m_inFrame;
        private static bool m_endOfFrame;

        internal static List<GameObject> GameObjects { get { return m_gameObjects; } }
        internal static List<Coroutine> Coroutines { get { return m_coroutines; } }
        internal static void Register(GameObject go) { m_gameObjects.Add(go); }
        internal static void Unregister(GameObject go) { m_gameObjects.Remove(go); }
        internal static void Register(MonoBehaviour mb) { m_behaviours.Add(mb); }
        internal static void ScheduleDestroy(Object obj, float delay) { m_destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + delay)); }

        // One frame in Unity's order: Start, Update, engine parts, coroutines, LateUpdate, OnGUI, end-of-frame waits, deferred Destroy.
        public static void RunFrame()
        {
            m_inFrame = true;
            Time.Advance(FrameTime);
            m_behaviours.RemoveAll(b => b.m_destroyed);
            MonoBehaviour[] all = m_behaviours.ToArray();
            foreach (MonoBehaviour b in all)
                if (b.m_live && !b.m_started && !b.m_destroyed)
                {
                    b.m_started = true;
                    Send(b, "Start");
                }
            SendLive(all, "Update");
            UpdateEngineParts();
            StepCoroutines(false);
            SendLive(all, "LateUpdate");
            // OnGUI is sent once per frame here; Unity calls it at least once per GUI event, so
            // usually several times in a frame.
            SendLive(all, "OnGUI");
            m_endOfFrame = true;
            StepCoroutines(true);
            m_endOfFrame = false;
            foreach (KeyValuePair<Object, float> d in m_destroys.ToArray())
                if (d.Value <= Time.time)
                {
                    m_destroys.Remove(d);
                    Object.DestroyImmediate(d.Key);
                }
            m_inFrame = false;
        }

        public static void RunFrames(int n)
        {
            for (int i = 0; i < n && !QuitRequested; i++)
                RunFrame();
        }

        // Destroys every object now and clears the engine's static state (for tests).
        public static void Reset()
        {
            foreach (GameObject go in m_gameObjects.ToArray())
                if (go.transform.parent == null)
                    Object.DestroyImmediate(go);
            m_gameObjects.Clear();
            m_behaviours.Clear();
            m_coroutines.Clear();
            m_destroys.Clear();
            m_inFrame = m_endOfFrame = false;
            QuitRequested = false;
            FrameTime = 1f / 30f;
            Time.Reset();
            ResetRest();
        }

        // Other engine parts (e.g. Input) clear their own static state here.
        static partial void ResetRest();

        // OnApplicationPause/Focus/Quit and the like, to every script of an active object.
        public static void SendApplicationMessage(string name, object arg = null)
        {
            foreach (MonoBehaviour b in m_behaviours.ToArray())
                if (b.m_awoken && !b.m_destroyed && b.gameObject.activeInHierarchy)
                    Send(b, name, arg, arg != null);
        }

        private static void SendLive(MonoBehaviour[] all, string name)
        {
            foreach (MonoBehaviour b in all)
                if (b.m_live && b.m_started && !b.m_destroyed)
                    Send(b, name);
        }

        internal static MethodInfo FindMessage(Type type, string name)
        {
            KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(type, name);
            MethodInfo found;
            if (m_messages.TryGetValue(key, out found))
                return found;
            for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length <= 1 && (found == null || m.GetParameters().Length == 0))
                        found = m;
            m_messages[key] = found;
            return found;
        }

        // Calls the named method if the script has one; exceptions are logged and don't stop the caller.
        internal static bool Send(MonoBehaviour b, string name, object arg = null, bool hasArg = false)
        {
            MethodInfo m = FindMessage(b.GetType(), name);
            if (m == null || (!hasArg && m.GetParameters().Length == 1))
                return false;
            try
            {
                object r = m.Invoke(b, m.GetParameters().Length == 1 ? new[] { arg } : null);
                // Any message whose method returns an IEnumerator is started as a coroutine here,
                // Update and LateUpdate included; Unity does this for Start and some event
                // messages but rejects an Update written as a coroutine.
                if (r is IEnumerator e && !b.m_destroyed && b.gameObject.activeInHierarchy)
                    StartCoroutine(b, e);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
            catch (ArgumentException e)
            {
                Debug.LogException(e);
            }
            return true;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine(owner, routine);
            m_coroutines.Add(c);
            Advance(c);
            return c;
        }

        private static void StepCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in m_coroutines.ToArray())
            {
                if (Object.IsNull(c.m_owner))
                    c.m_done = true;
                if (!c.m_done && Ready(c, endOfFrame))
                    Advance(c);
            }
            m_coroutines.RemoveAll(c => c.m_done);
        }

        private static bool Ready(Coroutine c, bool endOfFrame)
        {
            object w = c.m_wait;
            if (w is WaitForEndOfFrame)
                return endOfFrame && Time.frameCount > c.m_frame;
            if (endOfFrame)
                return false;
            if (w is WaitForSeconds)
                return Time.frameCount > c.m_frame && Time.time >= c.m_resumeAt;
            if (w is Coroutine other)
                return other.m_done;
            return Time.frameCount > c.m_frame;
        }

        // Runs the routine to its next wait; nested IEnumerators (WWW included) run on a stack.
        private static void Advance(Coroutine c)
        {
            while (!c.m_done)
            {
                IEnumerator top = c.m_stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    c.m_done = true;
                    return;
                }
                if (c.m_done)
                    return;
                if (!more)
                {
                    c.m_stack.Pop();
                    if (c.m_stack.Count == 0)
                        c.m_done = true;
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested)
                {
                    c.m_stack.Push(nested);
                    continue;
                }
                c.m_wait = y;
                c.m_frame = Time.frameCount;
                if (y is WaitForEndOfFrame && m_inFrame && !m_endOfFrame)
                    c.m_frame--;
                if (y is WaitForSeconds s)
                    c.m_resumeAt = Time.time + s.m_Seconds;
                return;
            }
        }
    }

    public static partial class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float realtimeSinceStartup { get; private set; }
        public static int frameCount { get; private set; }
        public static float timeScale { get; set; } = 1f;

        internal static void Advance(float dt)
        {
            frameCount++;
            deltaTime = dt * timeScale;
            time += deltaTime;
            // realtimeSinceStartup grows by the unscaled step once per frame, not by wall-clock
            // time as in Unity, so it stands still between frames.
            realtimeSinceStartup += dt;
        }

        internal static void Reset()
        {
            time = deltaTime = realtimeSinceStartup = 0f;
            frameCount = 0;
            timeScale = 1f;
        }
    }
}
