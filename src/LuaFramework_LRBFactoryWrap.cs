/*
 * Gives Lua one call, AddLuaRenderComponent, that forwards a GameObject, a component name and
 * fourteen Lua functions to LRBFactory and returns the resulting LuaRenderBehaviour.
 */
using System;
using LuaInterface;

public class LuaFramework_LRBFactoryWrap
{
	// LRBFactory is static: no base, no __tostring.
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LRBFactory), null);
		L.RegFunction("AddLuaRenderComponent", AddLuaRenderComponent);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddLuaRenderComponent(IntPtr L)
	{
		try
		{
			// The object, the component name, then fourteen callbacks; nil leaves a callback unset.
			ToLua.CheckArgsCount(L, 16);
			UnityEngine.GameObject obj = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			string compName = ToLua.CheckString(L, 2);
			LuaFunction[] f = new LuaFunction[14];
			// Positions 3 through 16 map to f[0] through f[13]; for example, i = 13 reads position
			// 16, the last argument counted above.
			for (int i = 0; i < f.Length; i++)
			{
				f[i] = (LuaFunction)ToLua.CheckObject(L, i + 3, typeof(LuaFunction));
			}
			LuaFramework.LuaRenderBehaviour o = LuaFramework.LRBFactory.AddLuaRenderComponent(obj, compName, f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8], f[9], f[10], f[11], f[12], f[13]);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
