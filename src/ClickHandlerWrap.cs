/*
 * Exposes ClickHandler to Lua with equality, string conversion and one read-write field, CallBack,
 * which holds a Lua function stored on the component. The getter pushes that function back
 * unchanged, and the setter stores the function given in slot 2.
 */
using System;
using LuaInterface;

public class ClickHandlerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ClickHandler), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("CallBack", get_CallBack, set_CallBack);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CallBack(IntPtr L)
	{
		// o starts out null so the catch can pass the object, or the lack of one, to the error
		// handler along with a message that names CallBack.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((ClickHandler)o).CallBack);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CallBack on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CallBack(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// nil clears the callback; OnClick skips a null one.
			((ClickHandler)o).CallBack = (LuaFunction)ToLua.CheckObject<LuaFunction>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CallBack on a nil value");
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
