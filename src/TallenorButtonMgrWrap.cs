/*
 * Gives Lua one static call, TallenorButtonMgr.SetClickCallback, taking a single Lua function. The
 * class is registered with System.Object as its base and has no __eq metamethod.
 */
using System;
using LuaInterface;

public class TallenorButtonMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TallenorButtonMgr), typeof(System.Object));
		L.RegFunction("SetClickCallback", SetClickCallback);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetClickCallback(IntPtr L)
	{
		try
		{
			// Exactly one argument, the function, so Lua calls it with a dot.
			ToLua.CheckArgsCount(L, 1);
			// nil removes the filter, letting every press through.
			LuaFunction func = (LuaFunction)ToLua.CheckObject<LuaFunction>(L, 1);
			TallenorButtonMgr.SetClickCallback(func);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
