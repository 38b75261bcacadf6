/*
 * Exposes LuaFramework.EventComponent to Lua as a class registered with
 * UnityEngine.EventSystems.EventTrigger as its base type, with two static entry points that take a
 * GameObject, an instance method returning a GameObject, and equality and string metamethods. Each
 * callback checks the argument count, converts Lua stack values to C# types, calls the C# member
 * and pushes any result. It returns how many values it left for Lua, and any exception is turned
 * into a Lua error by toluaL_exception.
 */
using System;
using LuaInterface;

public class LuaFramework_EventComponentWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the registrations; every RegFunction between them
		// attaches to this class's table.
		L.BeginClass(typeof(LuaFramework.EventComponent), typeof(UnityEngine.EventSystems.EventTrigger));
		L.RegFunction("Add", Add);
		L.RegFunction("Get", Get);
		L.RegFunction("getGameObject", getGameObject);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		try
		{
			// Exactly three arguments: Add is a static call, so the GameObject is argument 1
			// rather than a receiver.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			LuaTable tableClass = (LuaTable)ToLua.CheckObject(L, 2, typeof(LuaTable));
			bool addNavMeshAgent = LuaDLL.luaL_checkboolean(L, 3);
			ToLua.Push(L, LuaFramework.EventComponent.Add(go, tableClass, addNavMeshAgent));
			// A Lua C function returns the number of values it pushed, here the one component
			// reference.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			ToLua.Push(L, LuaFramework.EventComponent.Get(go));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getGameObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.EventComponent obj = (LuaFramework.EventComponent)ToLua.CheckObject<LuaFramework.EventComponent>(L, 1);
			// GameObject is a sealed type, so PushSealed can use its metatable directly.
			ToLua.PushSealed<UnityEngine.GameObject>(L, obj.getGameObject());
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
			// UnityEngine.Object's == treats a destroyed object as equal to null, so two
			// references to destroyed objects compare true; an argument that is not a
			// UnityEngine.Object fails the cast, and the catch reports it.
			LuaDLL.lua_pushboolean(L, lhs == rhs);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
