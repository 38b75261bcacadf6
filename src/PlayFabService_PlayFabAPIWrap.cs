/*
 * Exposes the static PlayFabService.PlayFabAPI methods to Lua scripts through ToLua. Register
 * builds a static library table named PlayFabAPI and binds one C# callback to each entry. Each
 * callback reads its arguments off the Lua stack, picks an overload by argument count where there
 * is more than one, calls the matching C# method and pushes the result back. Logout returns
 * nothing, IsLoggedIn returns a boolean, and every other callback returns a UInt32 as a Lua
 * number. A C# exception thrown while converting arguments or inside the forwarded call is caught
 * and raised as a Lua error instead of escaping into native code.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds no fields. The result of each callback depends only on the Lua stack it receives and on
/// the C# API it forwards to.
/// </summary>
public class PlayFabService_PlayFabAPIWrap
{
	/// <summary>
	/// Must run on the LuaState before any script uses PlayFabAPI. Only the names registered here
	/// can be reached from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginStaticLibs opens the PlayFabAPI table, and each RegFunction call up to
		// EndStaticLibs adds an entry to it. A new binding has to be placed between these two
		// calls to appear in that table.
		L.BeginStaticLibs("PlayFabAPI");
		// The Lua-side names match the C# method names one to one. Renaming an entry here changes
		// the name scripts must call without touching the C# side.
		L.RegFunction("Logout", Logout);
		L.RegFunction("IsLoggedIn", IsLoggedIn);
		L.RegFunction("LoginWithCustomID", LoginWithCustomID);
		L.RegFunction("LoginWithFacebook", LoginWithFacebook);
		L.RegFunction("LinkFacebookAccount", LinkFacebookAccount);
		L.RegFunction("UnlinkFacebookAccount", UnlinkFacebookAccount);
		L.RegFunction("LoginWithIOSDeviceID", LoginWithIOSDeviceID);
		L.RegFunction("LoginWithGameCenter", LoginWithGameCenter);
		L.RegFunction("LinkGameCenterAccount", LinkGameCenterAccount);
		L.RegFunction("UnlinkGameCenterAccount", UnlinkGameCenterAccount);
		L.RegFunction("LoginWithAndroidDeviceID", LoginWithAndroidDeviceID);
		L.RegFunction("LoginWithGooglePlay", LoginWithGooglePlay);
		L.RegFunction("LinkGooglePlayAccount", LinkGooglePlayAccount);
		L.RegFunction("UnlinkGooglePlayAccount", UnlinkGooglePlayAccount);
		L.RegFunction("GetPlayerProfile", GetPlayerProfile);
		L.RegFunction("UpdateAvatarUrl", UpdateAvatarUrl);
		L.RegFunction("UpdateDisplayName", UpdateDisplayName);
		L.RegFunction("GetUserData", GetUserData);
		L.RegFunction("RemoveUserData", RemoveUserData);
		L.RegFunction("UpdateUserData", UpdateUserData);
		L.RegFunction("GetFriendLeaderBoard", GetFriendLeaderBoard);
		L.RegFunction("UpdatePlayerStatistics", UpdatePlayerStatistics);
		L.RegFunction("GetSharedGroupData", GetSharedGroupData);
		L.RegFunction("UpdateSharedGroupData", UpdateSharedGroupData);
		L.RegFunction("AddFriend", AddFriend);
		L.RegFunction("RemoveFriend", RemoveFriend);
		L.RegFunction("GetFriendList", GetFriendList);
		L.RegFunction("ExecuteCloudScript", ExecuteCloudScript);
		L.RegFunction("RegisterIOSNotification", RegisterIOSNotification);
		L.RegFunction("GetTitleData", GetTitleData);
		L.EndStaticLibs();
	}

	/// <summary>
	/// Marks the static method as a native callback of the LuaCSFunction shape, which ahead-of-time
	/// compiled platforms need so the Lua runtime can call back into it. Every callback below
	/// carries the same attribute.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Logout(IntPtr L)
	{
		// The try/catch keeps managed exceptions from unwinding through native Lua frames.
		// toluaL_exception turns the exception into a Lua error, and its return value becomes this
		// function's result.
		try
		{
			// Any argument at all makes CheckArgsCount raise a Lua error, so extra values passed
			// to Logout are rejected rather than ignored.
			ToLua.CheckArgsCount(L, 0);
			PlayFabService.PlayFabAPI.Logout();
			// Zero results, so the Lua call evaluates to nothing.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsLoggedIn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o = PlayFabService.PlayFabAPI.IsLoggedIn();
			// Pushed as a genuine Lua boolean that scripts can test directly. Returning 1 tells
			// Lua that one value sits on the stack.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoginWithCustomID(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed. That count alone selects the branch
			// below, and argument types are only checked after the branch is chosen.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// CheckString raises a Lua error when argument 1 cannot be read as a string.
				System.String arg0 = ToLua.CheckString(L, 1);
				System.UInt32 o = PlayFabService.PlayFabAPI.LoginWithCustomID(arg0);
				// The UInt32 widens implicitly to the double lua_pushnumber takes. Every UInt32 is
				// exactly representable as a double, so even 4294967295 reaches Lua unchanged.
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				// With two arguments the second must be a boolean. A number or string here raises
				// a Lua error; there is no fallback to the one-argument overload.
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.UInt32 o = PlayFabService.PlayFabAPI.LoginWithCustomID(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				// Zero arguments, or three or more, land here. luaL_throw raises a Lua error that
				// names the C# method, and its return value is passed back as the callback result.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayFabService.PlayFabAPI.LoginWithCustomID");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoginWithFacebook(IntPtr L)
	{
		try
		{
			// Same count-based dispatch as LoginWithCustomID: a string, or a string followed by a
			// boolean.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.UInt32 o = PlayFabService.PlayFabAPI.LoginWithFacebook(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.UInt32 o = PlayFabService.PlayFabAPI.LoginWithFacebook(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayFabService.PlayFabAPI.LoginWithFacebook");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LinkFacebookAccount(IntPtr L)
	{
		try
		{
			// Accepts one string, or a string plus a boolean, and forwards to the matching
			// LinkFacebookAccount overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.UInt32 o = PlayFabService.PlayFabAPI.LinkFacebookAccount(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.UInt32 o = PlayFabService.PlayFabAPI.LinkFacebookAccount(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayFabService.PlayFabAPI.LinkFacebookAccount");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnlinkFacebookAccount(IntPtr L)
	{
		try
		{
			// The unlink binding takes no arguments, so passing a value raises a Lua error instead
			// of having it dropped.
			ToLua.CheckArgsCount(L, 0);
			System.UInt32 o = PlayFabService.PlayFabAPI.UnlinkFacebookAccount();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoginWithIOSDeviceID(IntPtr L)
	{
		try
		{
			// Same shape as the other login bindings: argument 1 is always a string, and the
			// optional argument 2 must be a boolean.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.UInt32 o = PlayFabService.PlayFabAPI.LoginWithIOSDeviceID(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.UInt32 o = PlayFabService.PlayFabAPI.LoginWithIOSDeviceID(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayFabService.PlayFabAPI.LoginWithIOSDeviceID");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoginWithGameCenter(IntPtr L)
	{
		try
		{
			// Dispatches by count to the one- or two-parameter LoginWithGameCenter overload. Any
			// other count reaches the luaL_throw branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.UInt32 o = PlayFabService.PlayFabAPI.LoginWithGameCenter(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.UInt32 o = PlayFabService.PlayFabAPI.LoginWithGameCenter(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayFabService.PlayFabAPI.LoginWithGameCenter");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LinkGameCenterAccount(IntPtr L)
	{
		try
		{
			// A string is required and a boolean may follow. The boolean is read with
			// luaL_checkboolean, so nil in position 2 is a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.UInt32 o = PlayFabService.PlayFabAPI.LinkGameCenterAccount(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.UInt32 o = PlayFabService.PlayFabAPI.LinkGameCenterAccount(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayFabService.PlayFabAPI.LinkGameCenterAccount");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnlinkGameCenterAccount(IntPtr L)
	{
		try
		{
			// Parameterless, like the other unlink bindings. CheckArgsCount rejects any argument
			// before the C# call is made.
			ToLua.CheckArgsCount(L, 0);
			System.UInt32 o = PlayFabService.PlayFabAPI.UnlinkGameCenterAccount();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoginWithAndroidDeviceID(IntPtr L)
	{
		try
		{
			// Same one-or-two-argument dispatch as the iOS device login: a string, then an
			// optional boolean.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.UInt32 o = PlayFabService.PlayFabAPI.LoginWithAndroidDeviceID(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.UInt32 o = PlayFabService.PlayFabAPI.LoginWithAndroidDeviceID(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayFabService.PlayFabAPI.LoginWithAndroidDeviceID");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoginWithGooglePlay(IntPtr L)
	{
		try
		{
			// Count 1 or 2 selects the overload. A third argument is not ignored; it sends the
			// call to the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.UInt32 o = PlayFabService.PlayFabAPI.LoginWithGooglePlay(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.UInt32 o = PlayFabService.PlayFabAPI.LoginWithGooglePlay(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayFabService.PlayFabAPI.LoginWithGooglePlay");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LinkGooglePlayAccount(IntPtr L)
	{
		try
		{
			// Mirrors LinkFacebookAccount: a string is required and an optional boolean follows.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.UInt32 o = PlayFabService.PlayFabAPI.LinkGooglePlayAccount(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.UInt32 o = PlayFabService.PlayFabAPI.LinkGooglePlayAccount(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayFabService.PlayFabAPI.LinkGooglePlayAccount");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnlinkGooglePlayAccount(IntPtr L)
	{
		try
		{
			// Takes no arguments and returns the UInt32 from the C# call as a Lua number.
			ToLua.CheckArgsCount(L, 0);
			System.UInt32 o = PlayFabService.PlayFabAPI.UnlinkGooglePlayAccount();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPlayerProfile(IntPtr L)
	{
		try
		{
			// Unlike the login bindings, zero arguments is a valid case here and maps to the
			// parameterless overload. One argument must be a string, and two or more raise.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.UInt32 o = PlayFabService.PlayFabAPI.GetPlayerProfile();
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.UInt32 o = PlayFabService.PlayFabAPI.GetPlayerProfile(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayFabService.PlayFabAPI.GetPlayerProfile");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateAvatarUrl(IntPtr L)
	{
		try
		{
			// Exactly one argument. CheckArgsCount rejects any other count before CheckString
			// validates the type.
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.UInt32 o = PlayFabService.PlayFabAPI.UpdateAvatarUrl(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateDisplayName(IntPtr L)
	{
		try
		{
			// Same checks as UpdateAvatarUrl: a single argument that must be readable as a string.
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.UInt32 o = PlayFabService.PlayFabAPI.UpdateDisplayName(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUserData(IntPtr L)
	{
		try
		{
			// Three valid arities: none, a string, or a string plus a List<string>. Argument 1 is
			// a string in both non-empty cases.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.UInt32 o = PlayFabService.PlayFabAPI.GetUserData();
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.UInt32 o = PlayFabService.PlayFabAPI.GetUserData(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				// CheckObject validates argument 2 against List<string>, and the cast narrows the
				// returned object to the type the overload expects.
				System.Collections.Generic.List<System.String> arg1 = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
				System.UInt32 o = PlayFabService.PlayFabAPI.GetUserData(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayFabService.PlayFabAPI.GetUserData");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveUserData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The single argument must pass CheckObject as a List<string>, so a string key on its
			// own is not accepted.
			System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.String>));
			System.UInt32 o = PlayFabService.PlayFabAPI.RemoveUserData(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateUserData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// Argument 1 must be a Dictionary<string,string>. The two-argument form adds a
				// List<string> in position 2.
				System.Collections.Generic.Dictionary<System.String, System.String> arg0 = (System.Collections.Generic.Dictionary<System.String, System.String>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.String>));
				System.UInt32 o = PlayFabService.PlayFabAPI.UpdateUserData(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.Collections.Generic.Dictionary<System.String, System.String> arg0 = (System.Collections.Generic.Dictionary<System.String, System.String>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.String>));
				System.Collections.Generic.List<System.String> arg1 = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
				System.UInt32 o = PlayFabService.PlayFabAPI.UpdateUserData(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayFabService.PlayFabAPI.UpdateUserData");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFriendLeaderBoard(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.UInt32 o = PlayFabService.PlayFabAPI.GetFriendLeaderBoard(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				// luaL_checknumber yields a double, and the cast truncates toward zero, so 10.7
				// becomes 10 and -2.5 becomes -2.
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 o = PlayFabService.PlayFabAPI.GetFriendLeaderBoard(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				// The third argument is truncated the same way. For example, (name, 0, 9.9)
				// reaches the C# call as (name, 0, 9).
				System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				System.UInt32 o = PlayFabService.PlayFabAPI.GetFriendLeaderBoard(arg0, arg1, arg2);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayFabService.PlayFabAPI.GetFriendLeaderBoard");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdatePlayerStatistics(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The dictionary values here are Int32, unlike the string values in UpdateUserData, so
			// a Dictionary<string,string> fails this type check.
			System.Collections.Generic.Dictionary<System.String, System.Int32> arg0 = (System.Collections.Generic.Dictionary<System.String, System.Int32>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<System.String, System.Int32>));
			System.UInt32 o = PlayFabService.PlayFabAPI.UpdatePlayerStatistics(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSharedGroupData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// A group key string alone selects the one-parameter overload. Longer forms add a
				// List<string> and then a boolean.
				System.String arg0 = ToLua.CheckString(L, 1);
				System.UInt32 o = PlayFabService.PlayFabAPI.GetSharedGroupData(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Collections.Generic.List<System.String> arg1 = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
				System.UInt32 o = PlayFabService.PlayFabAPI.GetSharedGroupData(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Collections.Generic.List<System.String> arg1 = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
				// The boolean comes third, and only once a List<string> has been given in position
				// 2.
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
				System.UInt32 o = PlayFabService.PlayFabAPI.GetSharedGroupData(arg0, arg1, arg2);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayFabService.PlayFabAPI.GetSharedGroupData");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateSharedGroupData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument is not accepted here. The minimum is a string plus a
			// Dictionary<string,string>, with an optional List<string> third.
			if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Collections.Generic.Dictionary<System.String, System.String> arg1 = (System.Collections.Generic.Dictionary<System.String, System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.String, System.String>));
				System.UInt32 o = PlayFabService.PlayFabAPI.UpdateSharedGroupData(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Collections.Generic.Dictionary<System.String, System.String> arg1 = (System.Collections.Generic.Dictionary<System.String, System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.String, System.String>));
				System.Collections.Generic.List<System.String> arg2 = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<System.String>));
				System.UInt32 o = PlayFabService.PlayFabAPI.UpdateSharedGroupData(arg0, arg1, arg2);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayFabService.PlayFabAPI.UpdateSharedGroupData");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddFriend(IntPtr L)
	{
		try
		{
			// Exactly one string argument, forwarded unchanged to AddFriend.
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.UInt32 o = PlayFabService.PlayFabAPI.AddFriend(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveFriend(IntPtr L)
	{
		try
		{
			// Same validation as AddFriend: one argument, and it must be a string.
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.UInt32 o = PlayFabService.PlayFabAPI.RemoveFriend(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFriendList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The boolean is mandatory. Unlike GetPlayerProfile or GetUserData, this binding has
			// no zero-argument form.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 1);
			System.UInt32 o = PlayFabService.PlayFabAPI.GetFriendList(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ExecuteCloudScript(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// The first argument is always a string, whatever the count.
				System.String arg0 = ToLua.CheckString(L, 1);
				System.UInt32 o = PlayFabService.PlayFabAPI.ExecuteCloudScript(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				// ToVarObject accepts any Lua value in position 2 without a type check, leaving
				// its interpretation to the C# overload.
				System.Object arg1 = ToLua.ToVarObject(L, 2);
				System.UInt32 o = PlayFabService.PlayFabAPI.ExecuteCloudScript(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Object arg1 = ToLua.ToVarObject(L, 2);
				// CheckNullable converts position 3 to an Int32? for the three-parameter overload.
				System.Nullable<System.Int32> arg2 = ToLua.CheckNullable<System.Int32>(L, 3);
				System.UInt32 o = PlayFabService.PlayFabAPI.ExecuteCloudScript(arg0, arg1, arg2);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayFabService.PlayFabAPI.ExecuteCloudScript");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterIOSNotification(IntPtr L)
	{
		try
		{
			// Exactly one string argument. Any other count or type raises a Lua error before the
			// C# call runs.
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.UInt32 o = PlayFabService.PlayFabAPI.RegisterIOSNotification(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTitleData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The single argument must be a List<string> object, checked with CheckObject just
			// like RemoveUserData's argument.
			System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<System.String>));
			System.UInt32 o = PlayFabService.PlayFabAPI.GetTitleData(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
