/*
 * Exposes AppLifeHandler to Lua as a class whose three delegate fields, OnPause, OnQuit and
 * OnFocus, read and write like properties. Each getter pushes the delegate stored on the
 * component, and each setter converts its second argument into that field's delegate type. Any
 * failure becomes a Lua error, and the message names the field being indexed.
 */
using System;
using LuaInterface;

public class AppLifeHandlerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AppLifeHandler), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A Lua function set here becomes the delegate DelegateFactory registers for the field's
		// type; nil clears it.
		L.RegVar("OnPause", get_OnPause, set_OnPause);
		L.RegVar("OnQuit", get_OnQuit, set_OnQuit);
		L.RegVar("OnFocus", get_OnFocus, set_OnFocus);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnPause(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it, together with the nil-index
		// message, to the error handler.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// The field's current value, a delegate or null, is pushed as the single result, which
			// is why the getter returns 1.
			ToLua.Push(L, ((AppLifeHandler)o).OnPause);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPause on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnPause(IntPtr L)
	{
		object o = null;
		try
		{
			// Slot 1 holds the component and slot 2 the assigned value, as in the Lua assignment
			// handler.OnPause = fn.
			o = ToLua.ToObject(L, 1);
			((AppLifeHandler)o).OnPause = ToLua.CheckDelegate<AppLifeHandler.ApplicationPauseHandle>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPause on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnQuit(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((AppLifeHandler)o).OnQuit);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnQuit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnQuit(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			((AppLifeHandler)o).OnQuit = ToLua.CheckDelegate<AppLifeHandler.ApplicationQuitHandle>(L, 2);
			// Setters return 0 because an assignment from Lua produces no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnQuit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnFocus(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((AppLifeHandler)o).OnFocus);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnFocus on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnFocus(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			((AppLifeHandler)o).OnFocus = ToLua.CheckDelegate<AppLifeHandler.ApplicationFocusHandle>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnFocus on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			LuaDLL.lua_pushboolean(L, lhs == rhs);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
