/*
 * Exposes the GoogleMobAdStartUp component to Lua through ToLua. Register declares the class with
 * MonoBehaviour as its base and binds the Lua names for methods, the __eq and __tostring
 * metamethods, and four string properties with getter/setter pairs. Each bound callback reads the
 * instance from Lua stack slot 1 and any further arguments from the following slots, forwards the
 * call to the C# member, pushes any return value, and returns how many values it pushed. Any
 * exception is caught and handed to toluaL_exception, so a C# failure becomes a Lua error instead
 * of escaping the callback.
 */
using System;
using LuaInterface;

public class GoogleMobAdStartUpWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because they add
	/// entries to the class table that BeginClass opened; a name registered after EndClass would
	/// not land in this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GoogleMobAdStartUp), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("HandleRewardBasedVideoLoaded", GoogleMobAdStartUpWrap.HandleRewardBasedVideoLoaded);
		L.RegFunction("HandleRewardBasedVideoFailedToLoad", GoogleMobAdStartUpWrap.HandleRewardBasedVideoFailedToLoad);
		L.RegFunction("HandleRewardBasedVideoOpened", GoogleMobAdStartUpWrap.HandleRewardBasedVideoOpened);
		L.RegFunction("HandleRewardBasedVideoStarted", GoogleMobAdStartUpWrap.HandleRewardBasedVideoStarted);
		L.RegFunction("HandleRewardBasedVideoClosed", GoogleMobAdStartUpWrap.HandleRewardBasedVideoClosed);
		L.RegFunction("HandleRewardBasedVideoRewarded", GoogleMobAdStartUpWrap.HandleRewardBasedVideoRewarded);
		L.RegFunction("HandleRewardBasedVideoLeftApplication", GoogleMobAdStartUpWrap.HandleRewardBasedVideoLeftApplication);
		L.RegFunction("Init", GoogleMobAdStartUpWrap.Init);
		L.RegFunction("IsReady", GoogleMobAdStartUpWrap.IsReady);
		L.RegFunction("Check", GoogleMobAdStartUpWrap.Check);
		L.RegFunction("ShowAd", GoogleMobAdStartUpWrap.ShowAd);
		L.RegFunction("ResetLuaCbs", GoogleMobAdStartUpWrap.ResetLuaCbs);
		L.RegFunction("GetProvider", GoogleMobAdStartUpWrap.GetProvider);
		// __eq goes through op_Equality, which compares both operands as UnityEngine.Object, so
		// Unity's overloaded equality decides the result rather than plain reference equality.
		L.RegFunction("__eq", GoogleMobAdStartUpWrap.op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter: reading the field from Lua calls the get_
		// function, and assigning to it calls the set_ function.
		L.RegVar("AndroidAppId", GoogleMobAdStartUpWrap.get_AndroidAppId, GoogleMobAdStartUpWrap.set_AndroidAppId);
		L.RegVar("IosAppId", GoogleMobAdStartUpWrap.get_IosAppId, GoogleMobAdStartUpWrap.set_IosAppId);
		L.RegVar("AndroidAdUnitId", GoogleMobAdStartUpWrap.get_AndroidAdUnitId, GoogleMobAdStartUpWrap.set_AndroidAdUnitId);
		L.RegVar("IosAdUnitId", GoogleMobAdStartUpWrap.get_IosAdUnitId, GoogleMobAdStartUpWrap.set_IosAdUnitId);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be called back from native Lua
	/// code under ahead-of-time compilation. The int returned is the number of values left on the
	/// Lua stack as results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HandleRewardBasedVideoLoaded(IntPtr L)
	{
		int result;
		try
		{
			// Expects exactly three arguments: the instance, the sender and the event args. Any
			// other count throws, and the catch below turns that into a Lua error.
			ToLua.CheckArgsCount(L, 3);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)ToLua.CheckObject<GoogleMobAdStartUp>(L, 1);
			// ToVarObject accepts any Lua value, including nil, for the sender. The instance and
			// the args go through CheckObject, which rejects a value of the wrong type.
			object sender = ToLua.ToVarObject(L, 2);
			EventArgs args = (EventArgs)ToLua.CheckObject<EventArgs>(L, 3);
			googleMobAdStartUp.HandleRewardBasedVideoLoaded(sender, args);
			// The handler returns nothing to Lua, so no results are pushed.
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the exception as a Lua error, and its return value becomes
			// the callback's result.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HandleRewardBasedVideoFailedToLoad(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)ToLua.CheckObject<GoogleMobAdStartUp>(L, 1);
			object sender = ToLua.ToVarObject(L, 2);
			// Slot 3 must hold an AdFailedToLoadEventArgs, not a plain EventArgs as the other
			// handlers expect, or CheckObject throws.
			GoogleMobileAds.Api.AdFailedToLoadEventArgs adFailedToLoadEventArgs = (GoogleMobileAds.Api.AdFailedToLoadEventArgs)ToLua.CheckObject<GoogleMobileAds.Api.AdFailedToLoadEventArgs>(L, 3);
			googleMobAdStartUp.HandleRewardBasedVideoFailedToLoad(sender, adFailedToLoadEventArgs);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HandleRewardBasedVideoOpened(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)ToLua.CheckObject<GoogleMobAdStartUp>(L, 1);
			object sender = ToLua.ToVarObject(L, 2);
			EventArgs args = (EventArgs)ToLua.CheckObject<EventArgs>(L, 3);
			googleMobAdStartUp.HandleRewardBasedVideoOpened(sender, args);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HandleRewardBasedVideoStarted(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)ToLua.CheckObject<GoogleMobAdStartUp>(L, 1);
			object sender = ToLua.ToVarObject(L, 2);
			EventArgs args = (EventArgs)ToLua.CheckObject<EventArgs>(L, 3);
			googleMobAdStartUp.HandleRewardBasedVideoStarted(sender, args);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HandleRewardBasedVideoClosed(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)ToLua.CheckObject<GoogleMobAdStartUp>(L, 1);
			object sender = ToLua.ToVarObject(L, 2);
			EventArgs args = (EventArgs)ToLua.CheckObject<EventArgs>(L, 3);
			googleMobAdStartUp.HandleRewardBasedVideoClosed(sender, args);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HandleRewardBasedVideoRewarded(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)ToLua.CheckObject<GoogleMobAdStartUp>(L, 1);
			object sender = ToLua.ToVarObject(L, 2);
			// Slot 3 must hold a Reward object, which this handler forwards unchanged.
			GoogleMobileAds.Api.Reward args = (GoogleMobileAds.Api.Reward)ToLua.CheckObject<GoogleMobileAds.Api.Reward>(L, 3);
			googleMobAdStartUp.HandleRewardBasedVideoRewarded(sender, args);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HandleRewardBasedVideoLeftApplication(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)ToLua.CheckObject<GoogleMobAdStartUp>(L, 1);
			object sender = ToLua.ToVarObject(L, 2);
			EventArgs args = (EventArgs)ToLua.CheckObject<EventArgs>(L, 3);
			googleMobAdStartUp.HandleRewardBasedVideoLeftApplication(sender, args);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)ToLua.CheckObject<GoogleMobAdStartUp>(L, 1);
			// luaL_checkboolean requires an actual boolean in slot 2, so passing a number or nil
			// fails instead of being coerced.
			bool tag = LuaDLL.luaL_checkboolean(L, 2);
			googleMobAdStartUp.Init(tag);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsReady(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)ToLua.CheckObject<GoogleMobAdStartUp>(L, 1);
			bool b = googleMobAdStartUp.IsReady();
			// The boolean result is pushed, and returning 1 tells Lua that one value is returned.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Check(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)ToLua.CheckObject<GoogleMobAdStartUp>(L, 1);
			bool b = googleMobAdStartUp.Check();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowAd(IntPtr L)
	{
		int result;
		try
		{
			// Takes the instance and three Lua functions in slots 2 to 4. Each slot is
			// type-checked as a function, and the three are forwarded in the same order.
			ToLua.CheckArgsCount(L, 4);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)ToLua.CheckObject<GoogleMobAdStartUp>(L, 1);
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 2);
			LuaFunction luaFunction2 = ToLua.CheckLuaFunction(L, 3);
			LuaFunction luaFunction3 = ToLua.CheckLuaFunction(L, 4);
			googleMobAdStartUp.ShowAd(luaFunction, luaFunction2, luaFunction3);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetLuaCbs(IntPtr L)
	{
		int result;
		try
		{
			// ResetLuaCbs takes only the instance, and it returns nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)ToLua.CheckObject<GoogleMobAdStartUp>(L, 1);
			googleMobAdStartUp.ResetLuaCbs();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetProvider(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)ToLua.CheckObject<GoogleMobAdStartUp>(L, 1);
			string str = googleMobAdStartUp.GetProvider();
			// The string from GetProvider is pushed as the single result.
			LuaDLL.lua_pushstring(L, str);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check here. A non-Unity value in either slot makes the cast
			// throw InvalidCastException, which the catch reports as a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Because both operands are typed as UnityEngine.Object, Unity's == operator applies,
			// so a destroyed object compares equal to null.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AndroidAppId(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it, possibly still null, to
		// toluaL_exception together with the nil-index message. Unlike the methods, the property
		// accessors do not call CheckArgsCount.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// If slot 1 is nil, obj is null and reading the property throws
			// NullReferenceException. If slot 1 holds another type, the cast throws. Both cases
			// reach the catch.
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)obj;
			string androidAppId = googleMobAdStartUp.AndroidAppId;
			LuaDLL.lua_pushstring(L, androidAppId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AndroidAppId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IosAppId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Same pattern as the AndroidAppId getter: the instance comes from slot 1, and the
			// string is pushed as the single result.
			obj = ToLua.ToObject(L, 1);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)obj;
			string iosAppId = googleMobAdStartUp.IosAppId;
			LuaDLL.lua_pushstring(L, iosAppId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IosAppId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AndroidAdUnitId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Reads AndroidAdUnitId the same way. A nil or wrong-typed slot 1 ends in the catch
			// with the matching message.
			obj = ToLua.ToObject(L, 1);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)obj;
			string androidAdUnitId = googleMobAdStartUp.AndroidAdUnitId;
			LuaDLL.lua_pushstring(L, androidAdUnitId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AndroidAdUnitId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IosAdUnitId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Reads IosAdUnitId in the same way as the other getters.
			obj = ToLua.ToObject(L, 1);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)obj;
			string iosAdUnitId = googleMobAdStartUp.IosAdUnitId;
			LuaDLL.lua_pushstring(L, iosAdUnitId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IosAdUnitId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AndroidAppId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)obj;
			// The new value comes from slot 2 and must pass CheckString. The setter pushes
			// nothing, so it returns 0.
			string androidAppId = ToLua.CheckString(L, 2);
			googleMobAdStartUp.AndroidAppId = androidAppId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AndroidAppId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IosAppId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)obj;
			// A value that fails CheckString in slot 2 throws before the property is touched, so
			// the old value stays.
			string iosAppId = ToLua.CheckString(L, 2);
			googleMobAdStartUp.IosAppId = iosAppId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IosAppId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AndroidAdUnitId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)obj;
			// As in the other setters, the instance comes from slot 1 and the string from slot 2,
			// and no results are returned.
			string androidAdUnitId = ToLua.CheckString(L, 2);
			googleMobAdStartUp.AndroidAdUnitId = androidAdUnitId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AndroidAdUnitId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IosAdUnitId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GoogleMobAdStartUp googleMobAdStartUp = (GoogleMobAdStartUp)obj;
			// A nil instance in slot 1 makes this assignment throw NullReferenceException, which
			// the catch reports with the IosAdUnitId nil-index message.
			string iosAdUnitId = ToLua.CheckString(L, 2);
			googleMobAdStartUp.IosAdUnitId = iosAdUnitId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IosAdUnitId on a nil value");
		}
		return result;
	}
}
