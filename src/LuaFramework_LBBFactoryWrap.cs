/*
 * Gives Lua a single factory call, AddLuaBaseComponent, that forwards a GameObject, a component
 * name and ten Lua functions to LBBFactory and returns the LuaBaseBehaviour it produces.
 */
using System;
using LuaInterface;

public class LuaFramework_LBBFactoryWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LBBFactory), typeof(System.Object));
		L.RegFunction("AddLuaBaseComponent", AddLuaBaseComponent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddLuaBaseComponent(IntPtr L)
	{
		try
		{
			// The object, the component name, then ten callbacks; nil leaves a callback unset.
			ToLua.CheckArgsCount(L, 12);
			UnityEngine.GameObject obj = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			string compName = ToLua.CheckString(L, 2);
			LuaFunction[] f = new LuaFunction[10];
			// Stack positions 3 through 12 fill f[0] to f[9] in order: i = 0 reads position 3, i =
			// 9 reads position 12.
			for (int i = 0; i < f.Length; i++)
			{
				f[i] = (LuaFunction)ToLua.CheckObject(L, i + 3, typeof(LuaFunction));
			}
			LuaFramework.LuaBaseBehaviour o = LuaFramework.LBBFactory.AddLuaBaseComponent(obj, compName, f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8], f[9]);
			// The returned component is pushed as the method's one result.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
