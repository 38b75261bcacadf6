/*
 * Exposes AnimationEventDelegater to Lua. Register declares the class with MonoBehaviour as its
 * base and binds SetClipCallBack and equality. Each bound function reads its arguments from the
 * Lua stack by position and turns any exception into a Lua error instead of letting it cross into
 * native code.
 */
using System;
using LuaInterface;

public class AnimationEventDelegaterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimationEventDelegater), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetClipCallBack", SetClipCallBack);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetClipCallBack(IntPtr L)
	{
		try
		{
			// Slot 1 is the component itself, so the Lua colon call obj:SetClipCallBack(name, fn)
			// supplies exactly the three values this count requires.
			ToLua.CheckArgsCount(L, 3);
			AnimationEventDelegater obj = (AnimationEventDelegater)ToLua.CheckObject<AnimationEventDelegater>(L, 1);
			string name = ToLua.CheckString(L, 2);
			// The clip's end event calls the function unchecked, so nil is refused here.
			LuaFunction cb = ToLua.CheckLuaFunction(L, 3);
			obj.SetClipCallBack(name, cb);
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
