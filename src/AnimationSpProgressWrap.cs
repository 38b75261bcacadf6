/*
 * Exposes AnimationSpProgress to Lua. Register binds StopMovie, StartMovie and equality into the
 * class table that BeginClass opens, with MonoBehaviour as the base. Each binding checks the
 * argument count first, so a call with the wrong count becomes a Lua error before the component is
 * touched.
 */
using System;
using LuaInterface;

public class AnimationSpProgressWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimationSpProgress), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("StopMovie", StopMovie);
		L.RegFunction("StartMovie", StartMovie);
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
	private static int StartMovie(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			AnimationSpProgress obj = (AnimationSpProgress)ToLua.CheckObject<AnimationSpProgress>(L, 1);
			// Each number is read as a Lua double and narrowed to float, so a non-number in slots
			// 2 to 4 raises a Lua error before StartMovie runs.
			float start = (float)LuaDLL.luaL_checknumber(L, 2);
			float end = (float)LuaDLL.luaL_checknumber(L, 3);
			float time = (float)LuaDLL.luaL_checknumber(L, 4);
			// The finish callback is fetched from slot 5 as a LuaFunction object and handed to
			// StartMovie as it is.
			LuaFunction onFinish = (LuaFunction)ToLua.CheckObject(L, 5, typeof(LuaFunction));
			obj.StartMovie(start, end, time, onFinish);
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
