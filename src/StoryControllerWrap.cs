/*
 * Binds StoryController, a MonoBehaviour, exposing a static SetEventCallBack that hands a Lua
 * function to the class and a static IsTest flag that Lua can read and write. Both are static, so
 * no instance is read. The callback setter takes the function as argument 1, and the flag setter
 * takes the new value from argument 2.
 */
using System;
using LuaInterface;

public class StoryControllerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(StoryController), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetEventCallBack", SetEventCallBack);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("IsTest", get_IsTest, set_IsTest);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEventCallBack(IntPtr L)
	{
		try
		{
			// One argument, the function itself, so Lua calls it with a dot, not a colon.
			ToLua.CheckArgsCount(L, 1);
			// nil only clears the callback.
			LuaFunction cb = (LuaFunction)ToLua.CheckObject<LuaFunction>(L, 1);
			StoryController.SetEventCallBack(cb);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	// Static fields: argument 1 is the class table, the value is argument 2.
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsTest(IntPtr L)
	{
		try
		{
			// The getter reads no stack values and pushes the flag as a Lua boolean.
			LuaDLL.lua_pushboolean(L, StoryController.IsTest);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsTest(IntPtr L)
	{
		try
		{
			// The new value applies to every reader of StoryController.IsTest, since the field is
			// static.
			StoryController.IsTest = LuaDLL.luaL_checkboolean(L, 2);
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
