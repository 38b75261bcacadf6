/*
 * Forwards camera-render, lifecycle, visibility, trigger and animation-clip callbacks to Lua
 * functions held in an LRBInfo. Info comes from SetInfo or, if none is set by Awake, from the
 * static LRBFactory._tempInfo. Each callback does nothing when the info or its Lua function is
 * null. OnDestroy runs the Lua handler, then disposes the info, after which every callback is a
 * no-op.
 */
using LuaInterface;
using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// Adds four render-stage Lua functions to the base callback set. Dispose hides the base method
    /// rather than overriding it, so it runs only when called through an LRBInfo reference.
    /// </summary>
    class LRBInfo : LBBInfo
    {
        public LuaFunction OnRenderImage;
        public LuaFunction OnPreRender;
        public LuaFunction OnPostRender;
        public LuaFunction OnPreCull;
        /// <summary>
        /// The field is taken by ref so the field itself is nulled, and a second Dispose skips it.
        /// </summary>
        private void ReleaseLuaFunc(ref LuaFunction func)
        {
            if (func != null)
            {
                func.Dispose();
                func = null;
            }
        }
        public new void Dispose()
        {
            base.Dispose();
            ReleaseLuaFunc(ref OnRenderImage);
            ReleaseLuaFunc(ref OnPreRender);
            ReleaseLuaFunc(ref OnPostRender);
            ReleaseLuaFunc(ref OnPreCull);
        }

    }

    public class LuaRenderBehaviour : LuaBaseBehaviour
    {
        /// <summary>
        /// Typed as LRBInfo, so OnDestroy reaches LRBInfo.Dispose and the render-stage functions
        /// are released as well.
        /// </summary>
        LRBInfo m_info;
        internal void SetInfo(LRBInfo info)
        {
            m_info = info;
        }

        /// <summary>
        /// When a handler is bound, it is responsible for writing destination. Otherwise source is
        /// copied across.
        /// </summary>
        void OnRenderImage(RenderTexture source, RenderTexture destination)
        {
            if (m_info != null && m_info.OnRenderImage != null)
            {
                var func = m_info.OnRenderImage;
                func.BeginPCall();
                // The handler receives source first and destination second.
                func.Push(source);
                func.Push(destination);
                func.PCall();
                func.EndPCall();
            }
            else
            {
                // With no handler the image passes through unchanged, so the camera output still
                // reaches destination.
                Graphics.Blit(source, destination);
            }
        }

        void OnPreRender()
        {
            if (m_info != null && m_info.OnPreRender != null)
            {
                var func = m_info.OnPreRender;
                func.BeginPCall();
                func.PCall();
                func.EndPCall();
            }
        }

        void OnPostRender()
        {
            if (m_info != null && m_info.OnPostRender != null)
            {
                var func = m_info.OnPostRender;
                func.BeginPCall();
                func.PCall();
                func.EndPCall();
            }
        }
        void OnPreCull()
        {
            if (m_info != null && m_info.OnPreCull != null)
            {
                var func = m_info.OnPreCull;
                func.BeginPCall();
                func.PCall();
                func.EndPCall();
            }
        }
        /// <summary>
        /// For an active GameObject, Unity runs Awake while the component is being added, before a
        /// caller can use SetInfo. The info must therefore be staged in LRBFactory._tempInfo
        /// beforehand, and CompName is copied from it.
        /// </summary>
        void Awake()
        {
            if (m_info == null)
            {
                m_info = LRBFactory._tempInfo;
                CompName = m_info.CompName;
            }
            // Only OnAwake receives the GameObject; the start, enable, disable, destroy and
            // visibility handlers get no arguments.
            if (m_info != null && m_info.OnAwake != null)
            {
                var func = m_info.OnAwake;
                func.BeginPCall();
                func.Push(gameObject);
                func.PCall();
                func.EndPCall();
            }
        }

        void Start()
        {
            if (m_info != null && m_info.OnStart != null)
            {
                var func = m_info.OnStart;
                func.BeginPCall();
                func.PCall();
                func.EndPCall();
            }
        }

        void OnEnable()
        {
            if (m_info != null && m_info.OnEnable != null)
            {
                var func = m_info.OnEnable;
                func.BeginPCall();
                func.PCall();
                func.EndPCall();
            }
        }

        void OnDisable()
        {
            if (m_info != null && m_info.OnDisable != null)
            {
                var func = m_info.OnDisable;
                func.BeginPCall();
                func.PCall();
                func.EndPCall();
            }
        }

        void OnDestroy()
        {
            if (m_info != null && m_info.OnDestroy != null)
            {
                var func = m_info.OnDestroy;
                func.BeginPCall();
                func.PCall();
                func.EndPCall();
            }
            // Disposing after the handler lets OnDestroy still call into Lua; nulling m_info turns
            // any later callback into a no-op.
            if (m_info != null)
            {
                m_info.Dispose();
                m_info = null;
            }
        }

        void OnBecameInvisible()
        {
            if (m_info != null && m_info.OnBecameInvisible != null)
            {
                var func = m_info.OnBecameInvisible;
                func.BeginPCall();
                func.PCall();
                func.EndPCall();
            }
        }

        void OnBecameVisible()
        {
            if (m_info != null && m_info.OnBecameVisible != null)
            {
                var func = m_info.OnBecameVisible;
                func.BeginPCall();
                func.PCall();
                func.EndPCall();
            }
        }

        void OnTriggerEnter(Collider other)
        {
            if (m_info != null && m_info.OnTriggerEnter != null)
            {   
                var func = m_info.OnTriggerEnter;
                func.BeginPCall();
                // The collider is the only argument passed to both trigger handlers.
                func.Push(other);
                func.PCall();
                func.EndPCall();
            }
        }

        void OnTriggerExit(Collider other)
        {
            if (m_info != null && m_info.OnTriggerExit != null)
            {
                var func = m_info.OnTriggerExit;
                func.BeginPCall();
                func.Push(other);
                func.PCall();
                func.EndPCall();
            }
        }

        void OnAnimationClipFinish(string aniName)
        {
            if (m_info != null && m_info.OnAnimationClipFinish != null)
            {
                // The finished clip's name is passed as the only Lua argument.
                var func = m_info.OnAnimationClipFinish;
                func.BeginPCall();
                func.Push(aniName);
                func.PCall();
                func.EndPCall();
            }
        }
    }
}
