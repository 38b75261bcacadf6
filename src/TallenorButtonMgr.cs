/*
 * Static gate that asks one registered Lua function whether a UIButton may be clicked; with none
 * registered, every click passes.
 */
using UnityEngine;
using LuaInterface;

public class TallenorButtonMgr{
    static LuaFunction m_filterFunc = null;
    public static bool IsCanClick(UIButton btn)
    {
        if (m_filterFunc == null) return true;
        m_filterFunc.BeginPCall();
        m_filterFunc.Push(btn);
        m_filterFunc.PCall();
        bool result = m_filterFunc.CheckBoolean();
        m_filterFunc.EndPCall();
        return result;
    }

    public static void SetClickCallback(LuaFunction func)
    {
        // Replaces any earlier filter; passing null restores allow-all.
        m_filterFunc = func;
    }
}
