/// <summary>
/// Binds Spine.Animation to Lua through ToLua. Register declares the class with object as its base
/// and binds Apply, a constructor exposed as New, and __tostring. It also maps the Name, Timelines
/// and Duration properties to getter and setter callbacks. Each callback reads its arguments from
/// the Lua stack by position, calls the C# member, and pushes any result. It then returns how many
/// values it left for Lua. Any exception is caught and turned into a Lua error through
/// toluaL_exception.
/// </summary>
public class Spine_AnimationWrap
{
	private static LuaInterface.LuaCSFunction _fn_Apply;
	private static LuaInterface.LuaCSFunction _fn__CreateSpine_Animation;
	private static LuaInterface.LuaCSFunction _fn___tostring;
	private static LuaInterface.LuaCSFunction _get_Name;
	private static LuaInterface.LuaCSFunction _get_Timelines;
	private static LuaInterface.LuaCSFunction _get_Duration;
	private static LuaInterface.LuaCSFunction _set_Timelines;
	private static LuaInterface.LuaCSFunction _set_Duration;

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Spine.Animation), typeof(object), null);
		L.RegFunction("Apply", new LuaInterface.LuaCSFunction(Apply));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateSpine_Animation));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Passing null as the setter makes Name read-only from Lua, while Timelines and Duration
		// below get both directions.
		L.RegVar("Name", new LuaInterface.LuaCSFunction(get_Name), null);
		L.RegVar("Timelines", new LuaInterface.LuaCSFunction(get_Timelines), new LuaInterface.LuaCSFunction(set_Timelines));
		L.RegVar("Duration", new LuaInterface.LuaCSFunction(get_Duration), new LuaInterface.LuaCSFunction(set_Duration));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSpine_Animation(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed. Only exactly three (name, timeline
			// list, duration) reach the constructor, so New("run", list, 1.5) yields an Animation
			// whose Duration is 1.5. Any other count raises a Lua error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				Spine.ExposedList<Spine.Timeline> arg1 = (Spine.ExposedList<Spine.Timeline>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Timeline>>(L, 2);
				// luaL_checknumber returns a double, which is narrowed to float here and again in
				// Apply and set_Duration.
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				Spine.Animation obj = new Spine.Animation(arg0,arg1,arg2);
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new Animation, is the call's result.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.Animation.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Apply(System.IntPtr L)
	{
		try
		{
			// Nine stack slots are required. Slot 1 is the Animation itself, as in
			// anim:Apply(...), and slots 2 to 9 are the eight arguments in the order the C# Apply
			// takes them.
			LuaInterface.ToLua.CheckArgsCount(L, 9);
			Spine.Animation obj = (Spine.Animation)LuaInterface.ToLua.CheckObject<Spine.Animation>(L, 1);
			Spine.Skeleton arg0 = (Spine.Skeleton)LuaInterface.ToLua.CheckObject<Spine.Skeleton>(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
			Spine.ExposedList<Spine.Event> arg4 = (Spine.ExposedList<Spine.Event>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Event>>(L, 6);
			float arg5 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
			// The two enum arguments are fetched with the non-generic CheckObject by Type and then
			// unboxed by the cast.
			Spine.MixPose arg6 = (Spine.MixPose)LuaInterface.ToLua.CheckObject(L, 8, typeof(Spine.MixPose));
			Spine.MixDirection arg7 = (Spine.MixDirection)LuaInterface.ToLua.CheckObject(L, 9, typeof(Spine.MixDirection));
			obj.Apply(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7);
			// Apply pushes nothing, so zero results are returned to Lua.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Name(System.IntPtr L)
	{
		// o is declared outside the try so the catch can hand whatever was read from slot 1,
		// possibly null, to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			// ToObject does not check the type. If slot 1 is nil, obj becomes null, and the
			// property access throws into the catch below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Animation obj = (Spine.Animation)o;
			string ret = obj.Name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Timelines(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Animation obj = (Spine.Animation)o;
			Spine.ExposedList<Spine.Timeline> ret = obj.Timelines;
			// The timeline list goes back to Lua as an object, so Lua can pass it on to New or
			// set_Timelines.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Timelines on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Duration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Animation obj = (Spine.Animation)o;
			float ret = obj.Duration;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Duration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Timelines(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Animation obj = (Spine.Animation)o;
			// Slot 1 holds the Animation and slot 2 the new value. CheckObject raises an error if
			// slot 2 is not an ExposedList of timelines.
			Spine.ExposedList<Spine.Timeline> arg0 = (Spine.ExposedList<Spine.Timeline>)LuaInterface.ToLua.CheckObject<Spine.ExposedList<Spine.Timeline>>(L, 2);
			obj.Timelines = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Timelines on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Duration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Spine.Animation obj = (Spine.Animation)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Setters return 0 because assignment from Lua expects no result.
			obj.Duration = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Duration on a nil value");
		}
	}
}
