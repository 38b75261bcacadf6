/*
 * Binds PreprocessUILabel, registered under UILabel. It adds equality and string metamethods and a
 * static GenericPreprocessor property, but no methods of its own. The property is static, so
 * setting it from Lua changes it for the whole class. The setter converts a Lua value into the
 * TextPreprocessor delegate type.
 */
using System;
using LuaInterface;

public class PreprocessUILabelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PreprocessUILabel), typeof(UILabel));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("GenericPreprocessor", get_GenericPreprocessor, set_GenericPreprocessor);
		L.EndClass();
	}

	// Static property: argument 1 is the class table, the value is argument 2.
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GenericPreprocessor(IntPtr L)
	{
		try
		{
			// Pushes the delegate currently stored; the getter reads no arguments.
			ToLua.Push(L, PreprocessUILabel.GenericPreprocessor);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GenericPreprocessor(IntPtr L)
	{
		try
		{
			// CheckDelegate converts argument 2 into a PreprocessUILabel.TextPreprocessor, which
			// then replaces the stored delegate.
			PreprocessUILabel.GenericPreprocessor = ToLua.CheckDelegate<PreprocessUILabel.TextPreprocessor>(L, 2);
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
