/*
 * Exposes DownloadManager to Lua through tolua. Register declares the class with Manager as its
 * Lua base and binds each method to a static entry point. Each entry point checks the argument
 * count, reads the instance from stack slot 1 and any argument from slot 2, calls the C# method,
 * and returns the number of values it pushed. Exceptions are passed to toluaL_exception, so they
 * surface in Lua as errors.
 */
using System;
using LuaInterface;

public class LuaFramework_DownloadManagerWrap
{
	public static void Register(LuaState L)
	{
		// Giving Manager as the base makes members registered for Manager reachable from a
		// DownloadManager value in Lua.
		L.BeginClass(typeof(LuaFramework.DownloadManager), typeof(LuaFramework.Manager));
		L.RegFunction("SetLuatable", SetLuatable);
		L.RegFunction("SetUrl", SetUrl);
		L.RegFunction("SetDownloadTargetPath", SetDownloadTargetPath);
		L.RegFunction("StartDownloadVersionMap", StartDownloadVersionMap);
		L.RegFunction("ResumeDownload", ResumeDownload);
		L.RegFunction("Md5Check", Md5Check);
		// These metamethods back Lua's == and tostring on the wrapped object.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets ahead-of-time compiled platforms call this static method from
	/// native Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLuatable(IntPtr L)
	{
		try
		{
			// The Lua call obj:SetLuatable(t) puts obj in slot 1 and t in slot 2, which is why the
			// count is 2.
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.DownloadManager obj = (LuaFramework.DownloadManager)ToLua.CheckObject<LuaFramework.DownloadManager>(L, 1);
			// Checking with typeof(LuaTable) raises an error when slot 2 is not a table.
			LuaTable table = (LuaTable)ToLua.CheckObject(L, 2, typeof(LuaTable));
			obj.SetLuatable(table);
			// Returning 0 tells Lua that nothing was pushed back.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetUrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.DownloadManager obj = (LuaFramework.DownloadManager)ToLua.CheckObject<LuaFramework.DownloadManager>(L, 1);
			string url = ToLua.CheckString(L, 2);
			obj.SetUrl(url);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDownloadTargetPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.DownloadManager obj = (LuaFramework.DownloadManager)ToLua.CheckObject<LuaFramework.DownloadManager>(L, 1);
			string path = ToLua.CheckString(L, 2);
			obj.SetDownloadTargetPath(path);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartDownloadVersionMap(IntPtr L)
	{
		try
		{
			// Only the instance is on the stack, so the count is 1.
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.DownloadManager obj = (LuaFramework.DownloadManager)ToLua.CheckObject<LuaFramework.DownloadManager>(L, 1);
			obj.StartDownloadVersionMap();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResumeDownload(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.DownloadManager obj = (LuaFramework.DownloadManager)ToLua.CheckObject<LuaFramework.DownloadManager>(L, 1);
			obj.ResumeDownload();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Md5Check(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.DownloadManager obj = (LuaFramework.DownloadManager)ToLua.CheckObject<LuaFramework.DownloadManager>(L, 1);
			// Pushes the boolean result and returns 1, so Lua sees one value.
			LuaDLL.lua_pushboolean(L, obj.Md5Check());
			return 1;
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
			// Both sides are read without a type check and compared with UnityEngine.Object's ==,
			// under which a destroyed object equals null.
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
