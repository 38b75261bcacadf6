/*
 * Exposes the FirebaseUtil component to Lua through ToLua. Register must run once against a
 * LuaState, and it adds the RegisterForPush method, equality and string conversion, and the
 * pushToken and lastMsg properties. Each callback reads its arguments from the Lua stack and
 * returns how many values it pushed. Any exception is turned into a Lua error by toluaL_exception.
 */
using System;
using LuaInterface;

public class FirebaseUtilWrap
{
	public static void Register(LuaState L)
	{
		// Every registration must sit between BeginClass and EndClass. Naming MonoBehaviour as the
		// base lets Lua reach inherited members.
		L.BeginClass(typeof(FirebaseUtil), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("RegisterForPush", new LuaCSFunction(FirebaseUtilWrap.RegisterForPush));
		L.RegFunction("__eq", new LuaCSFunction(FirebaseUtilWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("pushToken", new LuaCSFunction(FirebaseUtilWrap.get_pushToken), new LuaCSFunction(FirebaseUtilWrap.set_pushToken));
		L.RegVar("lastMsg", new LuaCSFunction(FirebaseUtilWrap.get_lastMsg), new LuaCSFunction(FirebaseUtilWrap.set_lastMsg));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterForPush(IntPtr L)
	{
		int result;
		try
		{
			// Expects exactly one argument, the instance, so Lua calls it with colon syntax. It
			// returns 0 because nothing is pushed.
			ToLua.CheckArgsCount(L, 1);
			FirebaseUtil firebaseUtil = (FirebaseUtil)ToLua.CheckObject<FirebaseUtil>(L, 1);
			firebaseUtil.RegisterForPush();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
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
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both sides are typed as UnityEngine.Object, so Unity's overloaded == applies and a
			// destroyed object compares equal to nil.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pushToken(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// obj is declared outside the try block so the catch can pass it on with the nil-index
			// message.
			obj = ToLua.ToObject(L, 1);
			FirebaseUtil firebaseUtil = (FirebaseUtil)obj;
			string pushToken = firebaseUtil.pushToken;
			LuaDLL.lua_pushstring(L, pushToken);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index pushToken on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lastMsg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FirebaseUtil firebaseUtil = (FirebaseUtil)obj;
			string lastMsg = firebaseUtil.lastMsg;
			LuaDLL.lua_pushstring(L, lastMsg);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lastMsg on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pushToken(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FirebaseUtil firebaseUtil = (FirebaseUtil)obj;
			// Stack slot 1 holds the instance and slot 2 holds the new value. The setter pushes
			// nothing, so it returns 0.
			string pushToken = ToLua.CheckString(L, 2);
			firebaseUtil.pushToken = pushToken;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index pushToken on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lastMsg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FirebaseUtil firebaseUtil = (FirebaseUtil)obj;
			string lastMsg = ToLua.CheckString(L, 2);
			firebaseUtil.lastMsg = lastMsg;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lastMsg on a nil value");
		}
		return result;
	}
}
