/// <summary>
/// Exposes the static members of LuaFramework.Util to Lua scripts through the ToLua binding layer.
/// Register fills one class table on a LuaState between BeginClass and EndClass, binding each
/// Lua-visible name to a private static callback and adding a constructor, a tostring metamethod
/// and a read-only DataPath property. Most callbacks follow one shape: check how many arguments Lua
/// passed, convert each stack slot to a .NET value, call the matching Util method, push any result,
/// and return how many values were pushed. Each callback catches every .NET exception and turns it
/// into a Lua error, so failures never unwind through native Lua frames.
/// </summary>
public class LuaFramework_UtilWrap
{
	/// <summary>
	/// The quoted string in each RegFunction is the name Lua code calls, so renaming one breaks
	/// every script using the old name even though the C# side still compiles. Several Lua names
	/// differ from the usual C# casing (md5, htonl_short), and Lua must use them exactly as written
	/// here.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Declares Util with System.Object as its base. Every RegFunction and RegVar must come
		// after this call and before EndClass, which closes the class table they are added to.
		L.BeginClass(typeof(LuaFramework.Util), typeof(System.Object), null);
		L.RegFunction("Int", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Int));
		L.RegFunction("Float", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Float));
		L.RegFunction("Long", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Long));
		L.RegFunction("Random", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Random));
		L.RegFunction("Uid", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Uid));
		L.RegFunction("SetMat", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.SetMat));
		L.RegFunction("GetTime", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetTime));
		L.RegFunction("Child", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Child));
		L.RegFunction("Peer", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Peer));
		L.RegFunction("md5", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.md5));
		L.RegFunction("md5file", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.md5file));
		L.RegFunction("ClearChild", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.ClearChild));
		L.RegFunction("ClearMemory", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.ClearMemory));
		L.RegFunction("AppContentPath", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.AppContentPath));
		L.RegFunction("GetPath", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetPath));
		L.RegFunction("AddClick", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.AddClick));
		L.RegFunction("AddPress", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.AddPress));
		L.RegFunction("AddDoubleClick", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.AddDoubleClick));
		L.RegFunction("RemoveAllPress", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.RemoveAllPress));
		L.RegFunction("Log", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Log));
		L.RegFunction("LogWarning", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.LogWarning));
		L.RegFunction("LogError", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.LogError));
		L.RegFunction("LoadAsset", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.LoadAsset));
		L.RegFunction("AddComponent", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.AddComponent));
		L.RegFunction("LoadPrefab", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.LoadPrefab));
		L.RegFunction("CallMethod", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.CallMethod));
		L.RegFunction("GetRelativePath", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetRelativePath));
		L.RegFunction("GetPackageRelativePath", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetPackageRelativePath));
		L.RegFunction("CheckEnvironment", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.CheckEnvironment));
		L.RegFunction("GetGameObjectBounds", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetGameObjectBounds));
		L.RegFunction("AddBoxCollider", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.AddBoxCollider));
		L.RegFunction("LuaLog", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.LuaLog));
		L.RegFunction("InvokeNextFrame", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.InvokeNextFrame));
		L.RegFunction("AddTimer", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.AddTimer));
		L.RegFunction("RemoveAllTimer", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.RemoveAllTimer));
		L.RegFunction("RemoveTimer", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.RemoveTimer));
		L.RegFunction("GCCollect", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GCCollect));
		L.RegFunction("SetBtnClick", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.SetBtnClick));
		L.RegFunction("SetTweenerOnFinished", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.SetTweenerOnFinished));
		L.RegFunction("SetPopupChange", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.SetPopupChange));
		L.RegFunction("CreateQuad", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.CreateQuad));
		L.RegFunction("GetTouchDeltaDis", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetTouchDeltaDis));
		L.RegFunction("GetTouchPosition", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetTouchPosition));
		L.RegFunction("GetTouchDeltaPosition", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetTouchDeltaPosition));
		L.RegFunction("CalcMultiTouchArgs", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.CalcMultiTouchArgs));
		L.RegFunction("CreateDummyCube", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.CreateDummyCube));
		L.RegFunction("CastType", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.CastType));
		L.RegFunction("SetCameraLayerMask", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.SetCameraLayerMask));
		L.RegFunction("SetLayerExcept", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.SetLayerExcept));
		L.RegFunction("PointInOABB", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.PointInOABB));
		L.RegFunction("MoveInBoxCollider", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.MoveInBoxCollider));
		L.RegFunction("StartSpringPanel", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.StartSpringPanel));
		L.RegFunction("AddUIInputOnChangeDelegate", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.AddUIInputOnChangeDelegate));
		L.RegFunction("AddUIProgressOnChange", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.AddUIProgressOnChange));
		L.RegFunction("SetUICameraSizeChangeCallback", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.SetUICameraSizeChangeCallback));
		L.RegFunction("SetTypewriterEffectOnFinish", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.SetTypewriterEffectOnFinish));
		L.RegFunction("GetPlatform", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetPlatform));
		L.RegFunction("GetPlatformStr", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetPlatformStr));
		L.RegFunction("PlayMovie", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.PlayMovie));
		L.RegFunction("GetFileContentInPackage", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetFileContentInPackage));
		L.RegFunction("GetAnimationState", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetAnimationState));
		L.RegFunction("Blit", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.Blit));
		L.RegFunction("GetLocalTimeZone", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetLocalTimeZone));
		L.RegFunction("GetStacksInfo", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetStacksInfo));
		L.RegFunction("CalcUIBounds", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.CalcUIBounds));
		L.RegFunction("GetEnumByName", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetEnumByName));
		L.RegFunction("CopyToClipBoard", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.CopyToClipBoard));
		L.RegFunction("EndWith", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.EndWith));
		L.RegFunction("GetListOfAtlasSprites", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetListOfAtlasSprites));
		L.RegFunction("GetListCount", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetListCount));
		L.RegFunction("IndexInList", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.IndexInList));
		L.RegFunction("SetInputValueWithUTF8", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.SetInputValueWithUTF8));
		L.RegFunction("htonl", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.htonl));
		L.RegFunction("ntohl", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.ntohl));
		L.RegFunction("htonl_short", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.htonl_short));
		L.RegFunction("ntohl_short", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.ntohl_short));
		L.RegFunction("ToUShort", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.ToUShort));
		L.RegFunction("AnimatorPlay", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.AnimatorPlay));
		L.RegFunction("IsGoogleServiceAvailable", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.IsGoogleServiceAvailable));
		L.RegFunction("SendLocalNotification", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.SendLocalNotification));
		L.RegFunction("SendLocalNotificationWithRet", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.SendLocalNotificationWithRet));
		L.RegFunction("ProfileCacheAddString", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.ProfileCacheAddString));
		L.RegFunction("ProfileCacheRemoveString", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.ProfileCacheRemoveString));
		L.RegFunction("GetProfileCacheString", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.GetProfileCacheString));
		L.RegFunction("BeginSample", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.BeginSample));
		L.RegFunction("EndSample", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.EndSample));
		// Lua builds a Util with Util.New(), which routes to _CreateLuaFramework_Util rather than
		// to a method named New.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap._CreateLuaFramework_Util));
		// Uses ToLua's shared op_ToString, so tostring() on a Util userdata in Lua gives the .NET
		// ToString text.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// The setter slot is null, so Lua can read Util.DataPath but no setter is bound for it.
		L.RegVar("DataPath", new LuaInterface.LuaCSFunction(LuaFramework_UtilWrap.get_DataPath), null);
		L.EndClass();
	}

	/// <summary>
	/// Constructor callback behind Util.New. lua_gettop gives the number of values on the stack,
	/// which is the argument count Lua passed. Only the empty call is accepted; Util.New(x) with
	/// any argument reaches luaL_throw with a message naming the ctor. The return value 1 tells Lua
	/// that exactly one result, the new object, was pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateLuaFramework_Util(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				LuaFramework.Util obj = new LuaFramework.Util();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.Util.New");
			}
		}
		catch (System.Exception e)
		{
			// Every callback ends this way: toluaL_exception raises the .NET exception as a Lua
			// error, and its return value is handed back as the callback's result count.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method so native Lua can call into it in ahead-of-time
	/// compiled builds. CheckArgsCount raises a Lua error unless exactly one argument was passed.
	/// ToVarObject accepts any Lua value at index 1 and boxes it, so this wrapper does no type
	/// check and Util.Int alone decides how each value converts. The int result goes back as a Lua
	/// integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Int(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Object var = LuaInterface.ToLua.ToVarObject(L, 1);
			int o = LuaFramework.Util.Int(var);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			// Returning 1 reports one pushed result; callbacks that push nothing return 0 instead.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same path as Int with no type check on the argument. The float result is widened to double
	/// by lua_pushnumber, so 0.1f reaches Lua as 0.10000000149011612, not 0.1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Float(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Object var = LuaInterface.ToLua.ToVarObject(L, 1);
			float o = LuaFramework.Util.Float(var);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The long result is pushed with lua_pushnumber, that is as a double. Whole numbers are exact
	/// only up to 2^53 (9007199254740992); for example 2^53 + 1 arrives in Lua as 2^53.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Long(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Object var = LuaInterface.ToLua.ToVarObject(L, 1);
			long o = LuaFramework.Util.Long(var);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both bounds are read with luaL_checknumber, which raises a Lua error if either slot is not a
	/// number. Each double is narrowed to float before the call, and min and max are passed in the
	/// order given, with no reordering.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Random(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			float min = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			float max = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float o = LuaFramework.Util.Random(min, max);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckString requires a string at index 1; the returned string is pushed with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Uid(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string uid = LuaInterface.ToLua.CheckString(L, 1);
			string o = LuaFramework.Util.Uid(uid);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckObject&lt;T&gt; raises a Lua error if a slot does not hold an object of that type. The
	/// renderer comes first and the material second. Nothing is pushed back, hence 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetMat(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Renderer go = (UnityEngine.Renderer)LuaInterface.ToLua.CheckObject<UnityEngine.Renderer>(L, 1);
			UnityEngine.Material mat = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 2);
			LuaFramework.Util.SetMat(go, mat);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// No arguments allowed. The long result is pushed as a double, so the 2^53 limit described for
	/// Long applies here too.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTime(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			long o = LuaFramework.Util.GetTime();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua has no static types, so the Util.Child overload is picked at run time. CheckTypes&lt;A,
	/// B&gt;(L, 1) tests slots 1 and 2 together; the Transform form is tried first, then the
	/// GameObject form. Any other count or mix, such as (GameObject, number) or three arguments,
	/// falls through to luaL_throw. Inside a branch ToObject and ToString read the slots without
	/// further checks, since CheckTypes has already matched them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Child(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Transform, System.String>(L, 1))
			{
				UnityEngine.Transform go = (UnityEngine.Transform)LuaInterface.ToLua.ToObject(L, 1);
				System.String subnode = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.GameObject o = LuaFramework.Util.Child(go, subnode);
				// PushSealed is used because GameObject is a sealed type, so the Lua side never
				// needs a subtype of it.
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.GameObject, System.String>(L, 1))
			{
				UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 1);
				System.String subnode = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.GameObject o = LuaFramework.Util.Child(go, subnode);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.Child");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-branch dispatch as Child, with Transform tried before GameObject, ending in a Lua
	/// error for any other argument list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Peer(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Transform, System.String>(L, 1))
			{
				UnityEngine.Transform go = (UnityEngine.Transform)LuaInterface.ToLua.ToObject(L, 1);
				System.String subnode = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.GameObject o = LuaFramework.Util.Peer(go, subnode);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.GameObject, System.String>(L, 1))
			{
				UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 1);
				System.String subnode = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.GameObject o = LuaFramework.Util.Peer(go, subnode);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.Peer");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One string in, one string out. A non-string argument at index 1 raises a Lua error before
	/// Util.md5 runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int md5(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string source = LuaInterface.ToLua.CheckString(L, 1);
			string o = LuaFramework.Util.md5(source);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a file path string from Lua. Anything Util.md5file throws, including file errors, is
	/// caught below and raised as a Lua error instead of a return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int md5file(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string file = LuaInterface.ToLua.CheckString(L, 1);
			string o = LuaFramework.Util.md5file(file);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires one Transform and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearChild(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform go = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			LuaFramework.Util.ClearChild(go);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments; any argument makes CheckArgsCount raise a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearMemory(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaFramework.Util.ClearMemory();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// No arguments; the path string from Util.AppContentPath is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AppContentPath(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = LuaFramework.Util.AppContentPath();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires one Transform; the string result is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPath(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform root = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			string o = LuaFramework.Util.GetPath(root);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The GameObject is checked with the non-generic CheckObject overload that takes a Type. The
	/// second argument goes through ToVarObject, so the wrapper does not require a function: any
	/// Lua value reaches Util.AddClick as a plain object, and how it is used is decided there.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			System.Object luafunc = LuaInterface.ToLua.ToVarObject(L, 2);
			LuaFramework.Util.AddClick(go, luafunc);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same argument handling as AddClick: a checked GameObject plus an unchecked second value
	/// passed on as object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddPress(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			System.Object luafunc = LuaInterface.ToLua.ToVarObject(L, 2);
			LuaFramework.Util.AddPress(go, luafunc);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same argument handling as AddClick and AddPress.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddDoubleClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			System.Object luafunc = LuaInterface.ToLua.ToVarObject(L, 2);
			LuaFramework.Util.AddDoubleClick(go, luafunc);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the GameObject, with no callback argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAllPress(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			LuaFramework.Util.RemoveAllPress(go);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires one string; Log, LogWarning and LogError differ only in which Util method receives
	/// it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Log(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string message = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.Log(message);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same one-string check as Log.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LogWarning(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string message = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.LogWarning(message);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same one-string check as Log.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LogError(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string message = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.LogError(message);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The bundle comes first and the asset name second; the GameObject from Util.LoadAsset is
	/// pushed with PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadAsset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.AssetBundle ab = (UnityEngine.AssetBundle)LuaInterface.ToLua.CheckObject<UnityEngine.AssetBundle>(L, 1);
			string name = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.GameObject o = LuaFramework.Util.LoadAsset(ab, name);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three arguments: a GameObject plus two strings passed to Util.AddComponent in the order
	/// given. The result is pushed with the general Push rather than PushSealed, because a
	/// Component is not a sealed type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddComponent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			string assembly = LuaInterface.ToLua.CheckString(L, 2);
			string classname = LuaInterface.ToLua.CheckString(L, 3);
			UnityEngine.Component o = LuaFramework.Util.AddComponent(go, assembly, classname);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One name string in, one GameObject out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadPrefab(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string name = LuaInterface.ToLua.CheckString(L, 1);
			UnityEngine.GameObject o = LuaFramework.Util.LoadPrefab(name);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The only variadic callback: it skips CheckArgsCount, so any count of two or more is
	/// accepted. Slots 1 and 2 must be strings, and with fewer than two arguments CheckString
	/// raises a Lua error. The rest are gathered from index 3 on; for CallMethod("m", "f", 1, "x"),
	/// count is 4 and ToParamsObject(L, 3, 2) builds a two-element array. The object array result
	/// is pushed as one Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CallMethod(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			string module = LuaInterface.ToLua.CheckString(L, 1);
			string func = LuaInterface.ToLua.CheckString(L, 2);
			System.Object[] args = LuaInterface.ToLua.ToParamsObject(L, 3, count - 2);
			System.Object[] o = LuaFramework.Util.CallMethod(module, func, args);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments and pushes one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRelativePath(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = LuaFramework.Util.GetRelativePath();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments and pushes one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPackageRelativePath(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = LuaFramework.Util.GetPackageRelativePath();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments; the bool result is pushed with lua_pushboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CheckEnvironment(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = LuaFramework.Util.CheckEnvironment();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Bounds struct result is pushed with ToLua's Push overload for Bounds, which turns it
	/// into ToLua's Lua-side Bounds value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetGameObjectBounds(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			UnityEngine.Bounds o = LuaFramework.Util.GetGameObjectBounds(go);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires one GameObject and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddBoxCollider(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			LuaFramework.Util.AddBoxCollider(go);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// logtype is read as a double and cast to int, which truncates toward zero: 2.9 becomes 2 and
	/// -2.9 becomes -2. The message must be a string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaLog(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			int logtype = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			string log = LuaInterface.ToLua.CheckString(L, 2);
			LuaFramework.Util.LuaLog(logtype, log);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckLuaFunction requires a Lua function at index 1 and hands it to Util.InvokeNextFrame as
	/// a LuaFunction reference. Unlike AddClick, a non-function value is refused here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InvokeNextFrame(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaInterface.LuaFunction luafunc = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			LuaFramework.Util.InvokeNextFrame(luafunc);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The delay is cast from double to uint and the repeat count to int, both by truncation, so
	/// 1500.7 becomes 1500. The third argument must be a Lua function. The uint id from
	/// Util.AddTimer is pushed as a number; it is the value RemoveTimer expects.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddTimer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			uint delayTime = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int times = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			LuaInterface.LuaFunction luafunc = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			uint o = LuaFramework.Util.AddTimer(delayTime, times, luafunc);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAllTimer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaFramework.Util.RemoveAllTimer();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The id is read as a double and cast to uint, so the number AddTimer returned arrives as the
	/// same uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveTimer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			uint id = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			LuaFramework.Util.RemoveTimer(id);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GCCollect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaFramework.Util.GCCollect();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A UIButton plus a required Lua function; a non-function second argument raises a Lua error
	/// here rather than reaching Util.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetBtnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIButton gouiButton = (UIButton)LuaInterface.ToLua.CheckObject<UIButton>(L, 1);
			LuaInterface.LuaFunction luafunc = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaFramework.Util.SetBtnClick(gouiButton, luafunc);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A UITweener plus a required Lua function, passed on as a LuaFunction.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetTweenerOnFinished(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UITweener tweener = (UITweener)LuaInterface.ToLua.CheckObject<UITweener>(L, 1);
			LuaInterface.LuaFunction luafunc = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaFramework.Util.SetTweenerOnFinished(tweener, luafunc);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A UIPopupList plus a required Lua function.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetPopupChange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIPopupList popupList = (UIPopupList)LuaInterface.ToLua.CheckObject<UIPopupList>(L, 1);
			LuaInterface.LuaFunction luafunc = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaFramework.Util.SetPopupChange(popupList, luafunc);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments; the new GameObject is pushed with PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateQuad(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UnityEngine.GameObject o = LuaFramework.Util.CreateQuad();
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments and pushes the float result as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTouchDeltaDis(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			float o = LuaFramework.Util.GetTouchDeltaDis();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The touch index is truncated from double to int, so 1.5 selects index 1. The Vector2 result
	/// is pushed with ToLua's Vector2 overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTouchPosition(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.Vector2 o = LuaFramework.Util.GetTouchPosition(index);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same index handling as GetTouchPosition, and the Vector2 result is pushed the same way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTouchDeltaPosition(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.Vector2 o = LuaFramework.Util.GetTouchDeltaPosition(index);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments; the three results come back packed in a single Vector3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CalcMultiTouchArgs(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UnityEngine.Vector3 o = LuaFramework.Util.CalcMultiTouchArgs();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The three coordinates are narrowed from double to float and passed in x, y, z order; nothing
	/// is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateDummyCube(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			float x = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			float y = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float z = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			LuaFramework.Util.CreateDummyCube(x, y, z);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Any Lua value is accepted as the source through ToVarObject, while CheckMonoType requires a
	/// System.Type at index 2. The result goes through the general Push, so its run-time type
	/// decides how it looks in Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CastType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Object from = LuaInterface.ToLua.ToVarObject(L, 1);
			System.Type to = LuaInterface.ToLua.CheckMonoType(L, 2);
			System.Object o = LuaFramework.Util.CastType(from, to);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The camera is checked against UnityEngine.Camera and the layer is passed by name as a
	/// string. The third argument is read with luaL_checkboolean and passed on as onOff.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetCameraLayerMask(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.Camera cam = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Camera));
			string layer = LuaInterface.ToLua.CheckString(L, 2);
			bool onOff = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			LuaFramework.Util.SetCameraLayerMask(cam, layer, onOff);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both layer numbers are truncated from double to int and passed as layerFrom and layerTo, in
	/// that order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetLayerExcept(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject obj = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			int layerFrom = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int layerTo = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			LuaFramework.Util.SetLayerExcept(obj, layerFrom, layerTo);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ToVector3 reads a ToLua Vector3 from index 1, and the BoxCollider must be at index 2; the
	/// test result goes back as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PointInOABB(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Vector3 world = LuaInterface.ToLua.ToVector3(L, 1);
			UnityEngine.BoxCollider box = (UnityEngine.BoxCollider)LuaInterface.ToLua.CheckObject<UnityEngine.BoxCollider>(L, 2);
			bool o = LuaFramework.Util.PointInOABB(world, box);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same arguments as PointInOABB, but the result is the Vector3 from Util.MoveInBoxCollider
	/// instead of a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int MoveInBoxCollider(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Vector3 world = LuaInterface.ToLua.ToVector3(L, 1);
			UnityEngine.BoxCollider box = (UnityEngine.BoxCollider)LuaInterface.ToLua.CheckObject<UnityEngine.BoxCollider>(L, 2);
			UnityEngine.Vector3 o = LuaFramework.Util.MoveInBoxCollider(world, box);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the panel's GameObject, a Vector3 target and a strength narrowed from double to float,
	/// in that order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StartSpringPanel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject panelObj = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			UnityEngine.Vector3 targetValue = LuaInterface.ToLua.ToVector3(L, 2);
			float strength = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			LuaFramework.Util.StartSpringPanel(panelObj, targetValue, strength);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires a UIInput and a Lua function; the function is held as a LuaFunction reference by
	/// whatever Util does with it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddUIInputOnChangeDelegate(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIInput goInput = (UIInput)LuaInterface.ToLua.CheckObject<UIInput>(L, 1);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaFramework.Util.AddUIInputOnChangeDelegate(goInput, func);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires a UIProgressBar and a Lua function.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddUIProgressOnChange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIProgressBar bar = (UIProgressBar)LuaInterface.ToLua.CheckObject<UIProgressBar>(L, 1);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaFramework.Util.AddUIProgressOnChange(bar, func);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only a Lua function, with no target object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetUICameraSizeChangeCallback(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			LuaFramework.Util.SetUICameraSizeChangeCallback(func);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires a TypewriterEffect at index 1 and a Lua function at index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetTypewriterEffectOnFinish(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			TypewriterEffect bar = (TypewriterEffect)LuaInterface.ToLua.CheckObject<TypewriterEffect>(L, 1);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaFramework.Util.SetTypewriterEffectOnFinish(bar, func);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments; the int result is pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPlatform(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			int o = LuaFramework.Util.GetPlatform();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments and pushes the string form of the platform.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPlatformStr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = LuaFramework.Util.GetPlatformStr();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four arguments in a fixed order: path string, ToLua Color, and two numbers truncated to int.
	/// What the two ints select is decided by Util.PlayMovie.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayMovie(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			string path = LuaInterface.ToLua.CheckString(L, 1);
			UnityEngine.Color color = LuaInterface.ToLua.ToColor(L, 2);
			int fullscreen = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int control = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			LuaFramework.Util.PlayMovie(path, color, fullscreen, control);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The relative path must be a string; the file content string is pushed with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetFileContentInPackage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string relativePath = LuaInterface.ToLua.CheckString(L, 1);
			string o = LuaFramework.Util.GetFileContentInPackage(relativePath);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Animation is checked against its Type and the state is looked up by name; the
	/// AnimationState result is pushed with PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAnimationState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Animation animation = (UnityEngine.Animation)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Animation));
			string name = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.AnimationState o = LuaFramework.Util.GetAnimationState(animation, name);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The overload is chosen only by argument count. With one argument the texture is blitted with
	/// a null destination; with two, slot 2 must hold a RenderTexture. Other counts raise a Lua
	/// error naming Util.Blit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Blit(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.Texture source = (UnityEngine.Texture)LuaInterface.ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				LuaFramework.Util.Blit(source, null);
				return 0;
			}
			else if (count == 2)
			{
				UnityEngine.Texture source = (UnityEngine.Texture)LuaInterface.ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				UnityEngine.RenderTexture dest = (UnityEngine.RenderTexture)LuaInterface.ToLua.CheckObject<UnityEngine.RenderTexture>(L, 2);
				LuaFramework.Util.Blit(source, dest);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.Blit");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments; the int result is pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetLocalTimeZone(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			int o = LuaFramework.Util.GetLocalTimeZone();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments and pushes the string from Util.GetStacksInfo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetStacksInfo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = LuaFramework.Util.GetStacksInfo();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The overload is picked by count alone, and the types are then checked slot by slot with
	/// CheckObject and luaL_checkboolean. Three arguments call the form without considerInvisible;
	/// four add it as the last argument. CalcUIBounds(t, root, true, false) takes the second
	/// branch. Any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CalcUIBounds(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.Transform t = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
				UnityEngine.Transform relativeRoot = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				bool includeInactive = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.Bounds o = LuaFramework.Util.CalcUIBounds(t, relativeRoot, includeInactive);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityEngine.Transform t = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
				UnityEngine.Transform relativeRoot = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				bool includeInactive = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool considerInvisible = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				UnityEngine.Bounds o = LuaFramework.Util.CalcUIBounds(t, relativeRoot, includeInactive, considerInvisible);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.CalcUIBounds");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both the type name and the member name must be strings. The result is a boxed object pushed
	/// with the general Push, so its Lua form follows its run-time type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnumByName(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string typename = LuaInterface.ToLua.CheckString(L, 1);
			string enumname = LuaInterface.ToLua.CheckString(L, 2);
			object o = LuaFramework.Util.GetEnumByName(typename, enumname);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires one string and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CopyToClipBoard(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string str2Copy = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.Util.CopyToClipBoard(str2Copy);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both the string and the ending must be Lua strings; the bool result is pushed with
	/// lua_pushboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int EndWith(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string str = LuaInterface.ToLua.CheckString(L, 1);
			string ending = LuaInterface.ToLua.CheckString(L, 2);
			bool o = LuaFramework.Util.EndWith(str, ending);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires a UIAtlas; the string array result is pushed as one Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetListOfAtlasSprites(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIAtlas atlas = (UIAtlas)LuaInterface.ToLua.CheckObject<UIAtlas>(L, 1);
			string[] o = LuaFramework.Util.GetListOfAtlasSprites(atlas);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Any object implementing System.Collections.IList is accepted at index 1; the int result is
	/// pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetListCount(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.IList myList = (System.Collections.IList)LuaInterface.ToLua.CheckObject<System.Collections.IList>(L, 1);
			int o = LuaFramework.Util.GetListCount(myList);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The list must implement IList, while the searched value is any Lua value boxed by
	/// ToVarObject. The int index from Util.IndexInList is pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IndexInList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.IList myList = (System.Collections.IList)LuaInterface.ToLua.CheckObject<System.Collections.IList>(L, 1);
			System.Object obj = LuaInterface.ToLua.ToVarObject(L, 2);
			int o = LuaFramework.Util.IndexInList(myList, obj);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The byte buffer comes first and the UIInput second. CheckByteBuffer reads the raw bytes of
	/// the Lua value at index 1 without text decoding, and those bytes are wrapped in a
	/// LuaByteBuffer before Util receives them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetInputValueWithUTF8(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaInterface.LuaByteBuffer utf8Bytes = new LuaInterface.LuaByteBuffer(LuaInterface.ToLua.CheckByteBuffer(L, 1));
			UIInput input = (UIInput)LuaInterface.ToLua.CheckObject<UIInput>(L, 2);
			LuaFramework.Util.SetInputValueWithUTF8(utf8Bytes, input);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The value is truncated from double to int, so 5.9 becomes 5; the int result is pushed as a
	/// Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int htonl(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int v = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int o = LuaFramework.Util.htonl(v);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same conversion as htonl: truncate to int, pass to Util.ntohl, push an integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ntohl(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int v = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int o = LuaFramework.Util.ntohl(v);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The argument is cast from double to short, so Lua should pass values in -32768..32767. The
	/// short result is pushed with lua_pushnumber, so Lua sees a signed value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int htonl_short(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			short v = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			short o = LuaFramework.Util.htonl_short(v);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same short-range argument handling as htonl_short, with the result again pushed as a signed
	/// number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ntohl_short(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			short v = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			short o = LuaFramework.Util.ntohl_short(v);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The argument is first narrowed to short, so Lua should pass a value in -32768..32767 even
	/// though the result is a ushort; the ushort comes back as a non-negative Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ToUShort(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			short src = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			ushort o = LuaFramework.Util.ToUShort(src);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four arguments: the Animator, a state id and a layer truncated to int, and a start time
	/// narrowed to float, passed in that order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AnimatorPlay(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			UnityEngine.Animator animator = (UnityEngine.Animator)LuaInterface.ToLua.CheckObject<UnityEngine.Animator>(L, 1);
			int stateID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int layer = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float startTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			LuaFramework.Util.AnimatorPlay(animator, stateID, layer, startTime);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments; the bool result is pushed with lua_pushboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsGoogleServiceAvailable(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = LuaFramework.Util.IsGoogleServiceAvailable();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The delay is truncated to int, followed by two strings passed in order as message and text;
	/// nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SendLocalNotification(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			int seconds = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			string message = LuaInterface.ToLua.CheckString(L, 2);
			string text = LuaInterface.ToLua.CheckString(L, 3);
			LuaFramework.Util.SendLocalNotification(seconds, message, text);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same arguments as SendLocalNotification, but the int from Util is pushed back as a Lua
	/// integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SendLocalNotificationWithRet(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			int seconds = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			string message = LuaInterface.ToLua.CheckString(L, 2);
			string text = LuaInterface.ToLua.CheckString(L, 3);
			int o = LuaFramework.Util.SendLocalNotificationWithRet(seconds, message, text);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Hands a string to Util and pushes back the int key it returns; ProfileCacheRemoveString,
	/// GetProfileCacheString and BeginSample all take an int key of this kind.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ProfileCacheAddString(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string profile = LuaInterface.ToLua.CheckString(L, 1);
			int o = LuaFramework.Util.ProfileCacheAddString(profile);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The key is truncated from double to int before Util.ProfileCacheRemoveString gets it;
	/// nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ProfileCacheRemoveString(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int pkey = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			LuaFramework.Util.ProfileCacheRemoveString(pkey);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The key is truncated to int, and the string from Util.GetProfileCacheString is pushed with
	/// lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetProfileCacheString(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int pkey = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			string o = LuaFramework.Util.GetProfileCacheString(pkey);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one int key, truncated from the Lua number, and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int BeginSample(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int pkey = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			LuaFramework.Util.BeginSample(pkey);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments, so EndSample carries no key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int EndSample(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaFramework.Util.EndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter bound to DataPath by RegVar. It has no argument count check and reads Util.DataPath
	/// anew on each access from Lua, so a change on the C# side shows up on the next read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DataPath(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.Util.DataPath);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
