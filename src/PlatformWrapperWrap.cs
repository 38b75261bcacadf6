/*
 * Registers PlatformWrapper's static methods in a plain Lua table. Through it Lua can log in with
 * a callback, read the player ID and login state, and schedule or cancel iOS local notifications.
 * No function takes a receiver, so each is called with a dot, and argument 1 is its first real
 * parameter. GetPlayerID and IsLoggedIn return one value each; the other calls return none.
 */
using System;
using LuaInterface;

public class PlatformWrapperWrap
{
	public static void Register(LuaState L)
	{
		// A static class gets a plain table; PlatformManager is [NoToLua] and stays out.
		L.BeginStaticLibs("PlatformWrapper");
		L.RegFunction("Login", Login);
		L.RegFunction("GetPlayerID", GetPlayerID);
		L.RegFunction("IsLoggedIn", IsLoggedIn);
		L.RegFunction("ScheduleIOSLocalNotification", ScheduleIOSLocalNotification);
		L.RegFunction("CancelAllIOSNotification", CancelAllIOSNotification);
		// EndStaticLibs closes the table that BeginStaticLibs opened; registrations must sit
		// between them.
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Login(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The callback is argument 1 because Login has no receiver.
			LuaFunction callback = ToLua.CheckLuaFunction(L, 1);
			PlatformWrapper.Login(callback);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlayerID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LuaDLL.lua_pushstring(L, PlatformWrapper.GetPlayerID());
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsLoggedIn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The login state comes back as a Lua boolean.
			LuaDLL.lua_pushboolean(L, PlatformWrapper.IsLoggedIn());
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ScheduleIOSLocalNotification(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string title = ToLua.CheckString(L, 1);
			string message = ToLua.CheckString(L, 2);
			// The cast truncates toward zero: a delay of 2.9 becomes 2 seconds, and -2.9 becomes
			// -2.
			int delaySeconds = (int)LuaDLL.luaL_checknumber(L, 3);
			PlatformWrapper.ScheduleIOSLocalNotification(title, message, delaySeconds);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CancelAllIOSNotification(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			PlatformWrapper.CancelAllIOSNotification();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
