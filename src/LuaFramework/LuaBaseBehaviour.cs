/*
 * Bridges Unity component messages to Lua functions. The factory fills an info object with
 * LuaFunction references, puts it in a static staging field and adds the component; Awake, which
 * Unity runs inside AddComponent, claims the staged info, and SetInfo then sets the same object
 * again. Each message handler calls its Lua function as a protected call when both the info and
 * that function are present. OnDestroy runs the Lua handler and then releases every reference.
 * LuaBehaviour instead reaches Lua by module name through Util.CallMethod.
 */
using LuaInterface;
using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// The Lua handlers of one LuaBaseBehaviour.
    /// </summary>
    public class LBBInfo
    {
        /// <summary>
        /// Dispose releases only the LuaFunction fields below; Obj and CompName are left as they
        /// are.
        /// </summary>
        public GameObject Obj;
        public string CompName;
        public LuaFunction OnAwake;
        public LuaFunction OnStart;
        public LuaFunction OnEnable;
        public LuaFunction OnDisable;
        public LuaFunction OnDestroy;
        public LuaFunction OnBecameInvisible;
        public LuaFunction OnBecameVisible;
        public LuaFunction OnAnimationClipFinish;
        public LuaFunction OnTriggerEnter;
        public LuaFunction OnTriggerExit;

        /// <summary>
        /// Takes the field by ref so it can be set to null after Dispose; a second Release or
        /// Dispose then skips it rather than disposing the same function twice.
        /// </summary>
        static void Release(ref LuaFunction func)
        {
            if (func != null)
            {
                func.Dispose();
                func = null;
            }
        }

        public void Dispose()
        {
            Release(ref OnAwake);
            Release(ref OnStart);
            Release(ref OnEnable);
            Release(ref OnDisable);
            Release(ref OnDestroy);
            Release(ref OnBecameInvisible);
            Release(ref OnBecameVisible);
            Release(ref OnAnimationClipFinish);
            Release(ref OnTriggerEnter);
            Release(ref OnTriggerExit);
        }
    }

    /// <summary>
    /// Forwards Unity's messages to the Lua functions of its info.
    /// </summary>
    public class LuaBaseBehaviour : MonoBehaviour
    {
        public string CompName;
        /// <summary>
        /// Null until Awake claims the staged info or SetInfo runs, and null again after OnDestroy;
        /// every message handler checks it first.
        /// </summary>
        protected LBBInfo m_info;

        public void SetInfo(LBBInfo info)
        {
            m_info = info;
        }

        /// <summary>
        /// hasArg is kept apart from arg so a call that passes null as its argument differs from a
        /// call with no argument. A missing handler (null) is skipped. Pushes must go between
        /// BeginPCall and PCall.
        /// </summary>
        void CallLua(LuaFunction func, object arg = null, bool hasArg = false)
        {
            if (func != null)
            {
                func.BeginPCall();
                if (hasArg)
                {
                    func.Push(arg);
                }
                func.PCall();
                func.EndPCall();
            }
        }

        /// <summary>
        /// Awake runs inside AddComponent, before SetInfo, so the info comes from the factory's
        /// staging field.
        /// </summary>
        protected virtual void Awake()
        {
            if (m_info == null)
            {
                // The staging field is cleared right after it is read, so the next component added
                // cannot pick up this info.
                m_info = LBBFactory.TmpInfo;
                LBBFactory.TmpInfo = null;
            }
            if (m_info != null)
            {
                // Only Awake and the trigger and animation messages pass an argument; here it is
                // the owning GameObject.
                CallLua(m_info.OnAwake, gameObject, true);
            }
        }

        void Start()
        {
            if (m_info != null) CallLua(m_info.OnStart);
        }

        void OnEnable()
        {
            if (m_info != null) CallLua(m_info.OnEnable);
        }

        void OnDisable()
        {
            if (m_info != null) CallLua(m_info.OnDisable);
        }

        void OnBecameInvisible()
        {
            if (m_info != null) CallLua(m_info.OnBecameInvisible);
        }

        void OnBecameVisible()
        {
            if (m_info != null) CallLua(m_info.OnBecameVisible);
        }

        void OnTriggerEnter(Collider other)
        {
            if (m_info != null) CallLua(m_info.OnTriggerEnter, other, true);
        }

        void OnTriggerExit(Collider other)
        {
            if (m_info != null) CallLua(m_info.OnTriggerExit, other, true);
        }

        void OnAnimationClipFinish(string aniName)
        {
            if (m_info != null) CallLua(m_info.OnAnimationClipFinish, aniName, true);
        }

        void OnDestroy()
        {
            if (m_info != null)
            {
                // The Lua OnDestroy handler must run before Dispose, because Dispose also releases
                // that handler. Setting m_info to null turns any later message into a no-op.
                CallLua(m_info.OnDestroy);
                m_info.Dispose();
                m_info = null;
            }
        }
    }

    public static class LRBFactory
    {
        /// <summary>
        /// Set just before AddComponent so that code running inside AddComponent can reach the info
        /// before SetInfo is called.
        /// </summary>
        static internal LRBInfo _tempInfo = null;

        /// <summary>
        /// Like LBBFactory.AddLuaBaseComponent, for LuaRenderBehaviour and its camera messages.
        /// </summary>
        public static LuaRenderBehaviour AddLuaRenderComponent(GameObject obj, string compName, LuaFunction onAwake, LuaFunction onStart, LuaFunction onEnable, LuaFunction onDisable, LuaFunction onDestroy, LuaFunction onBecameInvisible, LuaFunction onBecameVisible, LuaFunction onAnimationClipFinish, LuaFunction onTriggerEnter, LuaFunction onTriggerExit, LuaFunction onRenderImage, LuaFunction onPreRender, LuaFunction onPostRender, LuaFunction onPreCull)
        {
            // A null object returns null before any info is built or any component is added.
            if (obj == null)
            {
                return null;
            }
            LRBInfo inf = new LRBInfo();
            inf.Obj = obj;
            inf.CompName = compName;
            inf.OnAwake = onAwake;
            inf.OnStart = onStart;
            inf.OnEnable = onEnable;
            inf.OnDisable = onDisable;
            inf.OnDestroy = onDestroy;
            inf.OnBecameInvisible = onBecameInvisible;
            inf.OnBecameVisible = onBecameVisible;
            inf.OnAnimationClipFinish = onAnimationClipFinish;
            inf.OnTriggerEnter = onTriggerEnter;
            inf.OnTriggerExit = onTriggerExit;
            inf.OnRenderImage = onRenderImage;
            inf.OnPreRender = onPreRender;
            inf.OnPostRender = onPostRender;
            inf.OnPreCull = onPreCull;

            // Must be assigned before AddComponent, because Unity runs Awake inside that call,
            // before SetInfo below can hand the info over.
            _tempInfo = inf;
            LuaRenderBehaviour lrb = obj.AddComponent<LuaRenderBehaviour>();
            // Once AddComponent has returned, the same info is also set explicitly.
            lrb.SetInfo(inf);
            return lrb;
        }
    }

    /// <summary>
    /// The Lua side of a UI panel: PanelManager hands it the panel's bundle.
    /// </summary>
    public class LuaBehaviour : MonoBehaviour
    {
        public void OnInit(AssetBundle bundle, string text = null)
        {
            // The Lua module is the GameObject's name, so a panel named "Login" calls Login.OnInit
            // with the GameObject and text.
            Util.CallMethod(name, "OnInit", gameObject, text);
        }
    }
}
