/*
 * Binds PlatformAdIdGetter, a MonoBehaviour, exposing GetPlatAdId as an instance call that returns
 * a string to Lua, plus equality and string metamethods.
 */
using System;
using LuaInterface;

public class PlatformAdIdGetterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlatformAdIdGetter), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("GetPlatAdId", GetPlatAdId);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlatAdId(IntPtr L)
	{
		try
		{
			// Only the receiver is passed, so Lua calls getter:GetPlatAdId().
			ToLua.CheckArgsCount(L, 1);
			PlatformAdIdGetter obj = (PlatformAdIdGetter)ToLua.CheckObject<PlatformAdIdGetter>(L, 1);
			// lua_pushstring hands the C# string to Lua as the single result.
			LuaDLL.lua_pushstring(L, obj.GetPlatAdId());
			return 1;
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
