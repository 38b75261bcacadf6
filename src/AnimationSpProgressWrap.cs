using System;
using LuaInterface;

public class AnimationSpProgressWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimationSpProgress), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("StopMovie", StopMovie);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopMovie(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimationSpProgress obj = (AnimationSpProgress)ToLua.CheckObject<AnimationSpProgress>(L, 1);
			obj.StopMovie();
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
