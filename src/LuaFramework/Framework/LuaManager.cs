/*
 * Owns one LuaState for the app: InitStart creates, starts and binds it, DoFile and CallFunction
 * run code in it, and Close disposes it and clears the field. LuaHelper looks up the managers in
 * AppFacade by their ManagerName keys, returning null when none was added or the managers' object
 * is gone.
 */
using LuaInterface;
using UnityEngine;

namespace LuaFramework
{
    public class LuaManager : Manager
    {
        LuaState m_lua;

        /// <summary>
        /// Creates the state over DataPath/lua and registers the C# bindings before any script runs.
        /// </summary>
        public void InitStart()
        {
            m_lua = new LuaState();
            m_lua.AddSearchPath(AppConst.LuaRootDir);
            m_lua.Start();
            DelegateFactory.Register();
            LuaBinder.Bind(m_lua);
            Debug.Log("LuaManager: Lua started over " + AppConst.LuaRootDir);
        }

        public void DoFile(string filename)
        {
            // There is no null check here, so DoFile must only be called between InitStart and
            // Close.
            m_lua.DoFile(filename);
        }

        public object[] CallFunction(string funcName, params object[] args)
        {
            // The result is null both when the state is not open and when GetFunction finds
            // nothing, so callers must check it before use.
            LuaFunction func = m_lua == null ? null : m_lua.GetFunction(funcName);
            if (func == null)
            {
                return null;
            }
            return func.LazyCall(args);
        }

        public LuaState GetLuaState()
        {
            return m_lua;
        }

        public void Close()
        {
            if (m_lua != null)
            {
                m_lua.Dispose();
                m_lua = null;
            }
        }
    }

    public static class LuaHelper
    {
        public static LuaManager GetLuaManager()
        {
            return AppFacade.Instance.GetManager<LuaManager>(ManagerName.Lua);
        }

        public static GameManager GetGameManager()
        {
            return AppFacade.Instance.GetManager<GameManager>(ManagerName.Game);
        }

        public static PanelManager GetPanelManager()
        {
            return AppFacade.Instance.GetManager<PanelManager>(ManagerName.Panel);
        }

        public static DownloadManager GetDownloadManager()
        {
            return AppFacade.Instance.GetManager<DownloadManager>(ManagerName.Download);
        }
    }
}
