/*
 * Binds LuaFramework.PanelManager, with LuaFramework.Manager as its base, so Lua can create and
 * close panels by name. CreatePanel counts its own arguments to accept two, three or four, filling
 * missing trailing ones with defaults. ClosePanel takes exactly the manager and a name.
 */
using System;
using LuaInterface;

public class LuaFramework_PanelManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.PanelManager), typeof(LuaFramework.Manager));
		L.RegFunction("CreatePanel", CreatePanel);
		L.RegFunction("ClosePanel", ClosePanel);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreatePanel(IntPtr L)
	{
		try
		{
			// func and isAsyn are optional, as in C#: the count picks the form.
			int count = LuaDLL.lua_gettop(L);
			// Two to four values: self, name, optional func, optional isAsyn. With five arguments,
			// for example, the call reaches luaL_throw and fails before anything is created.
			if (count < 2 || count > 4)
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.PanelManager.CreatePanel");
			}
			LuaFramework.PanelManager obj = (LuaFramework.PanelManager)ToLua.CheckObject<LuaFramework.PanelManager>(L, 1);
			string name = ToLua.CheckString(L, 2);
			// With a count of 2, func is null; with 3 or 4, it is read from position 3.
			LuaFunction func = count >= 3 ? (LuaFunction)ToLua.CheckObject(L, 3, typeof(LuaFunction)) : null;
			// The || short-circuits, so position 4 is read only when present: a count of 2 or 3
			// gives isAsyn true, and a count of 4 takes the boolean given, such as false.
			bool isAsyn = count < 4 || LuaDLL.luaL_checkboolean(L, 4);
			obj.CreatePanel(name, func, isAsyn);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClosePanel(IntPtr L)
	{
		try
		{
			// ClosePanel has no optional parameters, so a fixed count of two replaces the range
			// check used above.
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.PanelManager obj = (LuaFramework.PanelManager)ToLua.CheckObject<LuaFramework.PanelManager>(L, 1);
			string name = ToLua.CheckString(L, 2);
			obj.ClosePanel(name);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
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
