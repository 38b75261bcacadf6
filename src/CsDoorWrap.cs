/*
 * Exposes CsDoor to Lua so scripts can add, remove and clear a door's users by character UID. Each
 * binding checks the argument count, reads the component from slot 1 and forwards the call. None
 * of them returns a value to Lua.
 */
using System;
using LuaInterface;

public class CsDoorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CsDoor), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("AddUser", AddUser);
		L.RegFunction("RemoveUser", RemoveUser);
		L.RegFunction("ClearAllUser", ClearAllUser);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddUser(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CsDoor obj = (CsDoor)ToLua.CheckObject<CsDoor>(L, 1);
			// The UID arrives as a Lua double, and the cast truncates toward zero, so 12.9 becomes
			// 12 and -3.5 becomes -3.
			int charaUID = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AddUser(charaUID);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveUser(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CsDoor obj = (CsDoor)ToLua.CheckObject<CsDoor>(L, 1);
			int charaUID = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveUser(charaUID);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearAllUser(IntPtr L)
	{
		try
		{
			// Only the component is expected here, so a call with any extra argument fails the
			// count check.
			ToLua.CheckArgsCount(L, 1);
			CsDoor obj = (CsDoor)ToLua.CheckObject<CsDoor>(L, 1);
			obj.ClearAllUser();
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
