/*
 * Binds LuaFramework.MoveManger, with LuaFramework.Base as its base, so Lua can drive movement.
 * Lua can start a move toward a Vector3 with a Lua function attached, reset the destination,
 * restart or resume, ask whether it is moving, fetch GetCorners' result and set a maximum
 * destination delta. Every method is an instance call with the manager as argument 1. Only
 * IsMoveing, GetCorners and the equality metamethod return a value; the rest return 0 results.
 * Argument reads run before the C# call, so a failing read never reaches the manager.
 */
using System;
using LuaInterface;

public class LuaFramework_MoveMangerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.MoveManger), typeof(LuaFramework.Base));
		L.RegFunction("MoveTo", MoveTo);
		L.RegFunction("ResetDestination", ResetDestination);
		L.RegFunction("ReStart", ReStart);
		L.RegFunction("Resume", Resume);
		L.RegFunction("IsMoveing", IsMoveing);
		L.RegFunction("GetCorners", GetCorners);
		L.RegFunction("SetMaxDestinationDelta", SetMaxDestinationDelta);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoveTo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.MoveManger obj = (LuaFramework.MoveManger)ToLua.CheckObject<LuaFramework.MoveManger>(L, 1);
			// ToVector3 converts the Lua value at argument 2 into a UnityEngine.Vector3, a struct
			// passed to C# by value.
			UnityEngine.Vector3 des = ToLua.ToVector3(L, 2);
			LuaFunction mf = ToLua.CheckLuaFunction(L, 3);
			// The function reference goes to MoveTo; when it is invoked is decided inside
			// MoveManger.
			obj.MoveTo(des, mf);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetDestination(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.MoveManger obj = (LuaFramework.MoveManger)ToLua.CheckObject<LuaFramework.MoveManger>(L, 1);
			UnityEngine.Vector3 des = ToLua.ToVector3(L, 2);
			// Here the function argument is read with CheckObject and typeof(LuaFunction), then
			// passed on with the new destination.
			LuaFunction rePathFunc = (LuaFunction)ToLua.CheckObject(L, 3, typeof(LuaFunction));
			obj.ResetDestination(des, rePathFunc);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReStart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.MoveManger obj = (LuaFramework.MoveManger)ToLua.CheckObject<LuaFramework.MoveManger>(L, 1);
			// ReStart and Resume below need only the receiver, hence a count of one.
			obj.ReStart();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Resume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.MoveManger obj = (LuaFramework.MoveManger)ToLua.CheckObject<LuaFramework.MoveManger>(L, 1);
			obj.Resume();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsMoveing(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.MoveManger obj = (LuaFramework.MoveManger)ToLua.CheckObject<LuaFramework.MoveManger>(L, 1);
			// The C# bool becomes a Lua boolean, the one result.
			LuaDLL.lua_pushboolean(L, obj.IsMoveing());
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCorners(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.MoveManger obj = (LuaFramework.MoveManger)ToLua.CheckObject<LuaFramework.MoveManger>(L, 1);
			// The Push overload is chosen at compile time from GetCorners' return type; the pushed
			// value is the one result.
			ToLua.Push(L, obj.GetCorners());
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMaxDestinationDelta(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.MoveManger obj = (LuaFramework.MoveManger)ToLua.CheckObject<LuaFramework.MoveManger>(L, 1);
			// luaL_checknumber reads argument 2 as a Lua number, and it stays a double, so 0.5
			// arrives as 0.5 with no truncation.
			double delta = LuaDLL.luaL_checknumber(L, 2);
			obj.SetMaxDestinationDelta(delta);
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
			// UnityEngine.Object's == makes two handles to destroyed managers compare equal.
			LuaDLL.lua_pushboolean(L, lhs == rhs);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
