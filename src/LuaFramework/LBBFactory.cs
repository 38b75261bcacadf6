/*
 * Attaches a LuaBaseBehaviour to a GameObject under a given component name, bundling its Lua
 * callbacks into an LBBInfo, and finds such components by name. Adding looks up any existing
 * component with that name and replaces it, so adding a name again leaves one component for it.
 */
using UnityEngine;

namespace LuaFramework
{
    public class LBBFactory
    {
        /// <summary>
        /// Holds the info of the most recent add and is never cleared, so afterwards it still
        /// refers to the last added info.
        /// </summary>
        static internal LBBInfo TmpInfo = null;

        /// <summary>
        /// 根据Component名字创建LuaBaseBehaviour
        /// </summary>
        public static LuaBaseBehaviour AddLuaBaseComponent(GameObject obj, string compName, LuaInterface.LuaFunction onAwake, LuaInterface.LuaFunction onStart, LuaInterface.LuaFunction onEnable, LuaInterface.LuaFunction onDisable, LuaInterface.LuaFunction onDestroy, LuaInterface.LuaFunction onBecameInvisible, LuaInterface.LuaFunction onBecameVisible, LuaInterface.LuaFunction onAnimationClipFinish, LuaInterface.LuaFunction onTriggerEnter, LuaInterface.LuaFunction onTriggerExit)
        {
            if (obj == null)
            {
                return null;
            }
            // 先检查一下这个类型是否存在, 如果存在就先移除掉现在的
            LuaBaseBehaviour lbb = GetLuaBaseComponent(obj, compName);
            if (lbb != null)
            {
                // DestroyImmediate removes the old component at once, so a later lookup by the
                // same name cannot find it, unlike a deferred Destroy.
                Object.DestroyImmediate(lbb);
            }
            LBBInfo inf = new LBBInfo();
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

            // Set before AddComponent because Unity runs the new component's Awake inside
            // AddComponent, before SetInfo below.
            TmpInfo = inf;
            // 创建Component并设置相应的信息
            lbb = obj.AddComponent<LuaBaseBehaviour>();
            lbb.SetInfo(inf);
            lbb.CompName = compName;
            return lbb;
        }
        public static LuaBaseBehaviour GetLuaBaseComponent(GameObject obj, string compName)
        {
            if (obj == null)
            {
                return null;
            }
            LuaBaseBehaviour[] lbbs = obj.GetComponents<LuaBaseBehaviour>();
            // Returns the first match in component order, or null if none matches.
            foreach (LuaBaseBehaviour lbb in lbbs)
            {
                if (lbb.CompName == compName)
                {
                    return lbb;
                }
            }
            return null;
        }
    }
}
