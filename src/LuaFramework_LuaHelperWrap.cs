/*
 * Exposes three parameterless static getters from LuaFramework.LuaHelper that hand Lua the game,
 * panel and download managers. Each accepts no arguments at all, so Lua must call them with a dot.
 * Each pushes the returned object as its only result.
 */
using System;
using LuaInterface;

public class LuaFramework_LuaHelperWrap
{
	// LuaHelper is static: no base, no New, no __tostring.
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaHelper), null);
		L.RegFunction("GetGameManager", GetGameManager);
		L.RegFunction("GetPanelManager", GetPanelManager);
		L.RegFunction("GetDownloadManager", GetDownloadManager);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGameManager(IntPtr L)
	{
		try
		{
			// Zero arguments: a colon call would pass the class table as argument 1 and fail this
			// check.
			ToLua.CheckArgsCount(L, 0);
			ToLua.Push(L, LuaFramework.LuaHelper.GetGameManager());
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPanelManager(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ToLua.Push(L, LuaFramework.LuaHelper.GetPanelManager());
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDownloadManager(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The manager object becomes the single result.
			ToLua.Push(L, LuaFramework.LuaHelper.GetDownloadManager());
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
