/*
 * Exposes GlobalFontManager to Lua through ToLua: Register declares it as a MonoBehaviour subclass
 * and binds SetKey, GetFont, equality and string conversion. Each callback checks its Lua
 * arguments, calls the C# member, pushes any result and returns how many values it pushed.
 * Exceptions become Lua errors rather than escaping into native code.
 */
using System;
using LuaInterface;

public class GlobalFontManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GlobalFontManager), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetKey", SetKey);
		L.RegFunction("GetFont", GetFont);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Argument 1 is the manager instance and argument 2 the key.
			GlobalFontManager globalFontManager = (GlobalFontManager)ToLua.CheckObject<GlobalFontManager>(L, 1);
			string key = ToLua.CheckString(L, 2);
			globalFontManager.SetKey(key);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFont(IntPtr L)
	{
		int result;
		try
		{
			// GetFont is static, so Lua passes no arguments.
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.Font o = GlobalFontManager.GetFont();
			ToLua.PushSealed<UnityEngine.Font>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's equality, so a destroyed object compares equal to
			// nil.
			bool o = lhs == rhs;
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
