/*
 * Keeps a static set of renderers that callers register with AddRenderer and drop with
 * RemoveRenderer, along with a camera cached by InitCam. All of this state is static, so every
 * instance and caller shares it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework
{
    public class RendererDepthMgr : Manager
    {
        private static Dictionary<Renderer, float> m_distDic = new Dictionary<Renderer, float>();
        private static HashSet<Renderer> m_dic = new HashSet<Renderer>();
        private static List<Renderer> m_removeList = new List<Renderer>();

        private static Camera m_cam;

        public RendererDepthMgr() { }

        public static void InitCam()
        {
            // Camera.main is read once here, so a later change of main camera is seen only if
            // InitCam is called again.
            m_cam = Camera.main;
        }

        public static void AddRenderer(Renderer r)
        {
            // The check makes repeated adds of the same renderer harmless.
            if (!m_dic.Contains(r))
            {
                m_dic.Add(r);
            }
        }

        public static void RemoveRenderer(Renderer r)
        {
            if(m_dic.Contains(r))
            {
                m_dic.Remove(r);
            }
        }        
    }
}
