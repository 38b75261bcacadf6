/*
 * Binds LuaFramework.GameManager for Lua, registered with LuaFramework.Manager as its base. It
 * exposes ExtractResource, which takes a Lua function, and OnInitResCallBack, plus equality and
 * string metamethods. Both methods are instance calls: Lua passes the manager as argument 1 with
 * colon syntax, and gets no return values, since each callback returns 0.
 */
using System;
using LuaInterface;

public class LuaFramework_GameManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.GameManager), typeof(LuaFramework.Manager));
		L.RegFunction("ExtractResource", ExtractResource);
		L.RegFunction("OnInitResCallBack", OnInitResCallBack);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExtractResource(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameManager obj = (LuaFramework.GameManager)ToLua.CheckObject<LuaFramework.GameManager>(L, 1);
			// The Lua function reaches C# as a LuaFunction reference; whether and when it runs is
			// decided inside GameManager.ExtractResource.
			LuaFunction call = ToLua.CheckLuaFunction(L, 2);
			obj.ExtractResource(call);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnInitResCallBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Only the receiver is needed, so the count check above allows exactly one value.
			LuaFramework.GameManager obj = (LuaFramework.GameManager)ToLua.CheckObject<LuaFramework.GameManager>(L, 1);
			obj.OnInitResCallBack();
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
			// Same UnityEngine.Object comparison as the other wrappers, so destroyed objects
			// compare equal to null.
			LuaDLL.lua_pushboolean(L, lhs == rhs);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
