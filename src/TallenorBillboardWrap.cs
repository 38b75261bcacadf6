/*
 * Binds TallenorBillboard, a MonoBehaviour, whose only Lua-visible member besides equality and
 * string metamethods is the static Transform field mainCamTf. Reading it pushes the stored
 * Transform. Writing it type-checks argument 2 as a Transform and replaces the value for the whole
 * class.
 */
using System;
using LuaInterface;

public class TallenorBillboardWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TallenorBillboard), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("mainCamTf", get_mainCamTf, set_mainCamTf);
		L.EndClass();
	}

	// Static field: argument 1 is the class table, the value is argument 2.
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mainCamTf(IntPtr L)
	{
		try
		{
			// The getter reads no stack values; it pushes the static Transform as is.
			ToLua.Push(L, TallenorBillboard.mainCamTf);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mainCamTf(IntPtr L)
	{
		try
		{
			// CheckObject with typeof(Transform) runs before the assignment, so if it throws,
			// mainCamTf keeps its old value.
			TallenorBillboard.mainCamTf = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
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
