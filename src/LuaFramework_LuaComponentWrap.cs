/*
 * Binds LuaFramework.LuaComponent, with LuaBaseBehaviour as its base, exposing a static Bind and
 * two read-write fields, keys and objects. Bind takes the component as its first parameter rather
 * than as a receiver, then a name and ten Lua functions. The field accessors read the instance
 * from argument 1. Setters take the new value from argument 2 and convert it into a C# array.
 */
using System;
using LuaInterface;

public class LuaFramework_LuaComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaComponent), typeof(LuaFramework.LuaBaseBehaviour));
		L.RegFunction("Bind", Bind);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter and setter, so Lua reads and writes comp.keys like a plain field.
		L.RegVar("keys", get_keys, set_keys);
		L.RegVar("objects", get_objects, set_objects);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Bind(IntPtr L)
	{
		try
		{
			// The component, its name, then ten callbacks; nil leaves a callback unset.
			ToLua.CheckArgsCount(L, 12);
			LuaFramework.LuaComponent comp = (LuaFramework.LuaComponent)ToLua.CheckObject<LuaFramework.LuaComponent>(L, 1);
			string compName = ToLua.CheckString(L, 2);
			LuaFunction[] f = new LuaFunction[10];
			// Positions 3 through 12 fill f[0] to f[9].
			for (int i = 0; i < f.Length; i++)
			{
				f[i] = (LuaFunction)ToLua.CheckObject(L, i + 3, typeof(LuaFunction));
			}
			// The component goes in as the first parameter of the static Bind, so Lua writes
			// LuaComponent.Bind(comp, ...).
			LuaFramework.LuaComponent.Bind(comp, compName, f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8], f[9]);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_keys(IntPtr L)
	{
		// o lives outside try so the catch can hand whatever ToObject produced, null included, to
		// toluaL_exception along with the field's message.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((LuaFramework.LuaComponent)o).keys);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keys on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_keys(IntPtr L)
	{
		object o = null;
		try
		{
			// After the instance is read, CheckObjectArray<string> converts argument 2 into a
			// string[] that replaces the field's value.
			o = ToLua.ToObject(L, 1);
			((LuaFramework.LuaComponent)o).keys = ToLua.CheckObjectArray<string>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keys on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_objects(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((LuaFramework.LuaComponent)o).objects);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index objects on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_objects(IntPtr L)
	{
		object o = null;
		try
		{
			// Same pattern as set_keys, with object[] as the element type.
			o = ToLua.ToObject(L, 1);
			((LuaFramework.LuaComponent)o).objects = ToLua.CheckObjectArray<object>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index objects on a nil value");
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
