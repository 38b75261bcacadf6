/// <summary>
/// Exposes Spine.SlotData to Lua through the ToLua bridge. Register declares the class and binds a
/// constructor, ToString, a __tostring metamethod and thirteen properties, each to a static
/// callback. Every callback follows the same pattern: it reads its arguments from the Lua stack by
/// position, calls the matching SlotData member, pushes any result and returns how many values it
/// pushed. Any managed exception is caught and handed to toluaL_exception rather than being allowed
/// to escape into the native caller.
/// </summary>
public class Spine_SlotDataWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call sits between BeginClass and EndClass, so each one attaches
	/// to the Spine.SlotData class opened on the first line.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Declares Spine.SlotData with System.Object as its base type and passes null as the third
		// argument.
		L.BeginClass(typeof(Spine.SlotData), typeof(object), null);
		// Lua code calling slot:ToString() reaches the wrapper below, which calls
		// SlotData.ToString directly.
		L.RegFunction("ToString", ToString);
		L.RegFunction("New", _CreateSpine_SlotData);
		// As the __tostring metamethod, this makes Lua's tostring(slot) go through the shared
		// ToLua.op_ToString helper rather than through this class's own wrapper.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter leaves Index, Name and BoneData readable but not assignable from Lua,
		// because no set callback is bound for them.
		L.RegVar("Index", get_Index, null);
		L.RegVar("Name", get_Name, null);
		L.RegVar("BoneData", get_BoneData, null);
		// This property and the nine after it (G, B, A, R2, G2, B2, HasSecondColor,
		// AttachmentName, BlendMode) register both a getter and a setter.
		L.RegVar("R", get_R, set_R);
		L.RegVar("G", get_G, set_G);
		L.RegVar("B", get_B, set_B);
		L.RegVar("A", get_A, set_A);
		L.RegVar("R2", get_R2, set_R2);
		L.RegVar("G2", get_G2, set_G2);
		L.RegVar("B2", get_B2, set_B2);
		L.RegVar("HasSecondColor", get_HasSecondColor, set_HasSecondColor);
		L.RegVar("AttachmentName", get_AttachmentName, set_AttachmentName);
		L.RegVar("BlendMode", get_BlendMode, set_BlendMode);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a LuaCSFunction callback, so it can be passed to native
	/// Lua as a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSpine_SlotData(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count, and only exactly three arguments are accepted.
			// For example, New(0, "head") has two, so it falls through to the throw below.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				// luaL_checknumber returns a double, and the cast to int truncates toward zero. So
				// 2.9 becomes 2, and -1.5 becomes -1.
				int arg = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				string arg2 = LuaInterface.ToLua.CheckString(L, 2);
				// The third argument must convert to Spine.BoneData. Otherwise CheckObject fails
				// before the constructor runs.
				Spine.BoneData boneData = (Spine.BoneData)LuaInterface.ToLua.CheckObject<Spine.BoneData>(L, 3);
				Spine.SlotData obj = new Spine.SlotData(arg, arg2, boneData);
				LuaInterface.ToLua.PushObject(L, obj);
				// The return value tells Lua how many results were pushed: here, the one new
				// object.
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.SlotData.New");
		}
		catch (System.Exception ex)
		{
			// Turns any managed exception, including one thrown by the SlotData constructor, into
			// an error on the Lua side.
			return LuaInterface.LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ToString(System.IntPtr L)
	{
		try
		{
			// Exactly one argument, the receiver, is allowed. Extra arguments are rejected rather
			// than ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)LuaInterface.ToLua.CheckObject<Spine.SlotData>(L, 1);
			string s = slotData.ToString();
			LuaInterface.LuaDLL.lua_pushstring(L, s);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Index(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception. It is
		// still null if ToObject has not returned.
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// In C#, casting null succeeds, so a nil receiver fails only at the property read with
			// a NullReferenceException. A receiver of another type throws InvalidCastException
			// here. Both paths end in the catch.
			Spine.SlotData slotData = (Spine.SlotData)obj;
			int num = default(int);
			num = slotData.Index;
			// Index travels to Lua as an integer, not a float.
			LuaInterface.LuaDLL.lua_pushinteger(L, num);
			return 1;
		}
		catch (System.Exception ex)
		{
			// The message names the member being read, and obj is passed along with the exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index Index on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Name(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			// A null Name is passed straight to lua_pushstring. Nothing here replaces it.
			string s = slotData.Name;
			LuaInterface.LuaDLL.lua_pushstring(L, s);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BoneData(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			Spine.BoneData boneData = slotData.BoneData;
			// BoneData goes back through PushObject, the same helper the constructor uses for the
			// new SlotData.
			LuaInterface.ToLua.PushObject(L, boneData);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index BoneData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_R(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			float num = default(float);
			num = slotData.R;
			// The stored float widens exactly to the double that lua_pushnumber takes, so a read
			// adds no rounding of its own.
			LuaInterface.LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index R on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_G(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			float num = default(float);
			num = slotData.G;
			LuaInterface.LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index G on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_B(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			float num = default(float);
			num = slotData.B;
			LuaInterface.LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index B on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_A(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			float num = default(float);
			num = slotData.A;
			LuaInterface.LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index A on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_R2(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			float num = default(float);
			num = slotData.R2;
			LuaInterface.LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index R2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_G2(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			float num = default(float);
			num = slotData.G2;
			LuaInterface.LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index G2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_B2(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			float num = default(float);
			num = slotData.B2;
			LuaInterface.LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index B2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_HasSecondColor(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			bool boolean = slotData.HasSecondColor;
			// HasSecondColor reaches Lua as a native boolean, not as a number.
			LuaInterface.LuaDLL.lua_pushboolean(L, boolean);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index HasSecondColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_AttachmentName(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			string s = slotData.AttachmentName;
			LuaInterface.LuaDLL.lua_pushstring(L, s);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index AttachmentName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BlendMode(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			Spine.BlendMode blendMode = slotData.BlendMode;
			// The enum goes through ToLua.Push. set_BlendMode reads it back with CheckObject
			// against typeof(Spine.BlendMode).
			LuaInterface.ToLua.Push(L, blendMode);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index BlendMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_R(System.IntPtr L)
	{
		object obj = null;
		try
		{
			// In each setter, stack position 1 holds the receiver and position 2 holds the new
			// value.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			// The double from Lua is narrowed to float. So assigning 0.1 stores
			// 0.100000001490116…, and that rounded value is what get_R later returns.
			float r = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			slotData.R = r;
			// A setter pushes nothing, so it returns 0.
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index R on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_G(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			float g = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			slotData.G = g;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index G on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_B(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			float b = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			slotData.B = b;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index B on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_A(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			float a = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			slotData.A = a;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index A on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_R2(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			// Same double-to-float narrowing as set_R. A non-number at position 2 makes
			// luaL_checknumber fail before R2 changes.
			float r = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			slotData.R2 = r;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index R2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_G2(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			float g = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			slotData.G2 = g;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index G2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_B2(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			float b = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			slotData.B2 = b;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index B2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_HasSecondColor(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			// luaL_checkboolean reads position 2. The property is assigned only after that check
			// has passed.
			bool hasSecondColor = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			slotData.HasSecondColor = hasSecondColor;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index HasSecondColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_AttachmentName(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			// CheckString reads position 2 before the property is touched, so a failed check
			// leaves the old AttachmentName in place.
			string attachmentName = LuaInterface.ToLua.CheckString(L, 2);
			slotData.AttachmentName = attachmentName;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index AttachmentName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_BlendMode(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Spine.SlotData slotData = (Spine.SlotData)obj;
			// CheckObject is given the enum type, and its object result is then cast back to
			// Spine.BlendMode before assignment.
			Spine.BlendMode blendMode = (Spine.BlendMode)LuaInterface.ToLua.CheckObject(L, 2, typeof(Spine.BlendMode));
			slotData.BlendMode = blendMode;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index BlendMode on a nil value");
		}
	}
}
