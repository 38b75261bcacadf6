/*
 * Exposes UIWrapPageView to Lua through tolua: Register builds its class table on top of the
 * MonoBehaviour binding and binds one method, two callback properties, a read-only CurrentPage, a
 * writable MaxPage, and the equality and tostring metamethods. Each callback reads its target from
 * Lua stack slot 1 and any further arguments from slots 2 and up, calls or assigns on the C#
 * object, and returns the number of values it pushed. Exceptions are caught and passed to
 * LuaDLL.toluaL_exception, and its return value goes straight back so the error surfaces in Lua.
 */
using System;
using LuaInterface;

public class UIWrapPageViewWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIWrapPageView), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetPage", SetPage);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("OnPageRefresh", get_OnPageRefresh, set_OnPageRefresh);
		L.RegVar("OnPageChange", get_OnPageChange, set_OnPageChange);
		// Passing null as the setter makes CurrentPage read-only from Lua.
		L.RegVar("CurrentPage", get_CurrentPage, null);
		L.RegVar("MaxPage", get_MaxPage, set_MaxPage);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UIWrapPageView obj = (UIWrapPageView)ToLua.CheckObject<UIWrapPageView>(L, 1);
			// The cast truncates toward zero, so a Lua value of 2.7 becomes page 2.
			int page = (int)LuaDLL.luaL_checknumber(L, 2);
			// Only a real boolean is accepted for smooth.
			bool smooth = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetPage(page, smooth);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnPageRefresh(IntPtr L)
	{
		object o = null;
		try
		{
			// ToObject is used here, not CheckObject. A nil self therefore gives null, the cast
			// then throws NullReferenceException, and because o is still null the catch reports
			// the nil-index message instead of the exception text.
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((UIWrapPageView)o).OnPageRefresh);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPageRefresh on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnPageRefresh(IntPtr L)
	{
		object o = null;
		try
		{
			// CheckDelegate turns the Lua function in slot 2 into an Action<GameObject, int>, so
			// when C# invokes the callback it runs that Lua function.
			o = ToLua.ToObject(L, 1);
			((UIWrapPageView)o).OnPageRefresh = ToLua.CheckDelegate<Action<UnityEngine.GameObject, int>>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPageRefresh on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnPageChange(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((UIWrapPageView)o).OnPageChange);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPageChange on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnPageChange(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			((UIWrapPageView)o).OnPageChange = ToLua.CheckDelegate<Action<int>>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPageChange on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurrentPage(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushinteger(L, ((UIWrapPageView)o).CurrentPage);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentPage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxPage(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushinteger(L, ((UIWrapPageView)o).MaxPage);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxPage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MaxPage(IntPtr L)
	{
		object o = null;
		try
		{
			// A fractional Lua number is truncated by the cast before MaxPage is set.
			o = ToLua.ToObject(L, 1);
			((UIWrapPageView)o).MaxPage = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxPage on a nil value");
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
			// Casting to UnityEngine.Object makes == use Unity's overloaded equality, so a
			// destroyed object compares equal to nil, not just by reference.
			LuaDLL.lua_pushboolean(L, lhs == rhs);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
