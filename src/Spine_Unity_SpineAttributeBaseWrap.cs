/*
 * Exposes SpineAttributeBase to Lua as a class derived from PropertyAttribute, with four
 * read/write properties: the string fields dataField and startsWith and the bool fields
 * includeNone and fallbackToTextField. Each property is a getter/setter pair registered through
 * RegVar. Getters read the receiver from Lua stack slot 1 and push the field's value; setters read
 * the new value from slot 2. No New function is registered here, so this wrapper gives Lua no way
 * to construct the type. Every callback catches its exceptions and hands them to toluaL_exception,
 * so they become Lua errors.
 */
using System;
using LuaInterface;
using Spine.Unity;

public class Spine_Unity_SpineAttributeBaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SpineAttributeBase), typeof(UnityEngine.PropertyAttribute));
		// Mapping __tostring to ToLua.op_ToString lets Lua's tostring be used on instances.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("dataField", get_dataField, set_dataField);
		L.RegVar("startsWith", get_startsWith, set_startsWith);
		L.RegVar("includeNone", get_includeNone, set_includeNone);
		L.RegVar("fallbackToTextField", get_fallbackToTextField, set_fallbackToTextField);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dataField(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The cast throws if slot 1 holds an object of another type. A nil receiver gives null
			// here instead and fails on the field read; both cases end in the catch.
			SpineAttributeBase obj = (SpineAttributeBase)o;
			string ret = obj.dataField;
			LuaDLL.lua_pushstring(L, ret);
			// The 1 is the number of results left on the Lua stack for the caller.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataField on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startsWith(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SpineAttributeBase obj = (SpineAttributeBase)o;
			string ret = obj.startsWith;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startsWith on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_includeNone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SpineAttributeBase obj = (SpineAttributeBase)o;
			// The bool fields are pushed with lua_pushboolean, while the string fields use
			// lua_pushstring.
			bool ret = obj.includeNone;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index includeNone on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fallbackToTextField(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SpineAttributeBase obj = (SpineAttributeBase)o;
			bool ret = obj.fallbackToTextField;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fallbackToTextField on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dataField(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SpineAttributeBase obj = (SpineAttributeBase)o;
			// Slot 2 holds the value being assigned. It is checked before the field is touched, so
			// a rejected argument leaves the field unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.dataField = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataField on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startsWith(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SpineAttributeBase obj = (SpineAttributeBase)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.startsWith = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startsWith on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_includeNone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SpineAttributeBase obj = (SpineAttributeBase)o;
			// Slot 2 is checked as a boolean before the assignment.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.includeNone = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index includeNone on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fallbackToTextField(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SpineAttributeBase obj = (SpineAttributeBase)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.fallbackToTextField = arg0;
			// Returns 0 since the setter leaves no results on the stack.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fallbackToTextField on a nil value");
		}
	}
}
