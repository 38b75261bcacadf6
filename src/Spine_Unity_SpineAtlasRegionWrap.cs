/*
 * Exposes SpineAtlasRegion to Lua through ToLua as a class based on PropertyAttribute. Register
 * adds a New constructor, a __tostring, and a read/write atlasAssetField property backed by the
 * getter and setter below. Each callback works on the Lua stack and returns how many values it
 * pushed.
 */
using System;
using LuaInterface;
using Spine.Unity;

public class Spine_Unity_SpineAtlasRegionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SpineAtlasRegion), typeof(UnityEngine.PropertyAttribute));
		L.RegFunction("New", _CreateSpine_Unity_SpineAtlasRegion);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("atlasAssetField", get_atlasAssetField, set_atlasAssetField);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSpine_Unity_SpineAtlasRegion(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The argument count picks the constructor: no arguments calls the default one, and
			// one argument is checked as a string and passed in. Any other count raises a Lua
			// error.
			if (count == 0)
			{
				SpineAtlasRegion obj = new SpineAtlasRegion();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				SpineAtlasRegion obj = new SpineAtlasRegion(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.Unity.SpineAtlasRegion.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_atlasAssetField(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Lua stack slot 1 holds the receiver. If it is nil, obj is null and the field read
			// below throws.
			SpineAtlasRegion obj = (SpineAtlasRegion)o;
			string ret = obj.atlasAssetField;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// o is still null if reading the receiver failed. It is passed with the nil-index
			// message so the catch reports the failure to Lua.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasAssetField on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_atlasAssetField(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SpineAtlasRegion obj = (SpineAtlasRegion)o;
			string arg0 = ToLua.CheckString(L, 2);
			// Returns 0 because a setter pushes nothing back to Lua.
			obj.atlasAssetField = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasAssetField on a nil value");
		}
	}
}
