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
			for (int i = 0; i < f.Length; i++)
			{
				f[i] = (LuaFunction)ToLua.CheckObject(L, i + 3, typeof(LuaFunction));
			}
			LuaFramework.LuaComponent.Bind(comp, compName, f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8], f[9]);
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
			LuaDLL.lua_pushboolean(L, lhs == rhs);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
