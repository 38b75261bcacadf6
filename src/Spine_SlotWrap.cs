/*
 * Exposes Spine.Slot to Lua scripts through the ToLua binding layer. Register declares the class
 * and binds each method or property name to a static callback here. Each callback reads its
 * arguments from the Lua stack by position, calls the matching Slot member, pushes any result and
 * returns how many values it pushed. All callbacks catch managed exceptions and pass them to
 * LuaDLL.toluaL_exception, so no exception is thrown back across the native boundary. Register
 * must run on a LuaState before scripts can use Slot; accessors expect the slot at stack index 1
 * and, for setters, the new value at index 2.
 */
using System;
using LuaInterface;

public class Spine_SlotWrap
{
	public Spine_SlotWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Everything registered between BeginClass and EndClass becomes a member of the Lua-side
		// Slot class, and the order of these calls is what groups them.
		L.BeginClass(typeof(Spine.Slot), typeof(object), null);
		L.RegFunction("SetToSetupPose", SetToSetupPose);
		L.RegFunction("ToString", ToString);
		// The Lua name New maps to the constructor callback, so scripts create slots with
		// Spine.Slot.New(data, bone).
		L.RegFunction("New", _CreateSpine_Slot);
		// Lua's tostring() goes through this metamethod, while the ToString entry above is reached
		// with method-call syntax.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Data, Bone and Skeleton pass null as the setter, so Lua can read them but has no setter
		// callback to assign them.
		L.RegVar("Data", get_Data, null);
		L.RegVar("Bone", get_Bone, null);
		L.RegVar("Skeleton", get_Skeleton, null);
		// The colour channels and the remaining properties register both callbacks and are
		// read-write from Lua.
		L.RegVar("R", get_R, set_R);
		L.RegVar("G", get_G, set_G);
		L.RegVar("B", get_B, set_B);
		L.RegVar("A", get_A, set_A);
		L.RegVar("R2", get_R2, set_R2);
		L.RegVar("G2", get_G2, set_G2);
		L.RegVar("B2", get_B2, set_B2);
		L.RegVar("HasSecondColor", get_HasSecondColor, set_HasSecondColor);
		L.RegVar("Attachment", get_Attachment, set_Attachment);
		L.RegVar("AttachmentTime", get_AttachmentTime, set_AttachmentTime);
		L.RegVar("AttachmentVertices", get_AttachmentVertices, set_AttachmentVertices);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a LuaCSFunction callback invoked from native code, which AOT runtimes
	/// need to build the reverse call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSpine_Slot(IntPtr L)
	{
		try
		{
			// lua_gettop returns how many arguments Lua passed, and that count decides which
			// branch runs.
			int count = LuaDLL.lua_gettop(L);

			// Only the two-argument form exists: Spine.Slot.New(data, bone) gives a count of 2,
			// while a call with 1 or 3 arguments reaches the error below.
			if (count == 2)
			{
				// Argument 1 must be a SlotData and argument 2 a Bone, in that order; they go to
				// the Slot constructor in the same order.
				Spine.SlotData arg0 = (Spine.SlotData)ToLua.CheckObject<Spine.SlotData>(L, 1);
				Spine.Bone arg1 = (Spine.Bone)ToLua.CheckObject<Spine.Bone>(L, 2);
				Spine.Slot obj = new Spine.Slot(arg0, arg1);
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new slot, was pushed.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.Slot.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetToSetupPose(IntPtr L)
	{
		try
		{
			// Exactly one argument is required, the slot itself, so scripts call it as
			// slot:SetToSetupPose() with a colon.
			ToLua.CheckArgsCount(L, 1);
			Spine.Slot obj = (Spine.Slot)ToLua.CheckObject<Spine.Slot>(L, 1);
			obj.SetToSetupPose();
			// Nothing is pushed, so the count of results is 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Spine.Slot obj = (Spine.Slot)ToLua.CheckObject<Spine.Slot>(L, 1);
			string result = obj.ToString();
			// The string from Slot.ToString becomes the single value returned to Lua.
			LuaDLL.lua_pushstring(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Data(IntPtr L)
	{
		// o is declared outside the try so the catch block can hand whatever was read, possibly
		// null, to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check here. The cast on the next line throws for a value that
			// isn't a Slot, and a null o fails on the member access; both end in the catch.
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			Spine.SlotData ret = obj.Data;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Data on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Bone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			Spine.Bone ret = obj.Bone;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Bone on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Skeleton(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			Spine.Skeleton ret = obj.Skeleton;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Skeleton on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_R(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float ret = obj.R;
			// Lua numbers are doubles, so the float is widened when pushed; 0.5f arrives as
			// exactly 0.5.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_G(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float ret = obj.G;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index G on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_B(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float ret = obj.B;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index B on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_A(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float ret = obj.A;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index A on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_R2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float ret = obj.R2;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_G2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float ret = obj.G2;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index G2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_B2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float ret = obj.B2;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index B2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasSecondColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			bool ret = obj.HasSecondColor;
			// HasSecondColor is pushed as a Lua boolean, not a number.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HasSecondColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Attachment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			Spine.Attachment ret = obj.Attachment;
			// The attachment is pushed as a wrapped object, so Lua gets the Attachment instance
			// rather than a plain value.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Attachment on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttachmentTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float ret = obj.AttachmentTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttachmentTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttachmentVertices(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			// The vertex list is pushed as a wrapped Spine.ExposedList<float> object rather than
			// as a Lua table.
			Spine.ExposedList<float> ret = obj.AttachmentVertices;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttachmentVertices on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_R(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters follow the getter pattern: slot at index 1, value at index 2, and Lua's
			// assignment slot.R = v supplies both.
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			// luaL_checknumber raises a Lua error if argument 2 isn't a number. The double is
			// narrowed to float, so 0.1 is stored as the nearest float, about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.R = arg0;
			// An assignment returns nothing to Lua, so the count is 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_G(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.G = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index G on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_B(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.B = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index B on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_A(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.A = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index A on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_R2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.R2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_G2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.G2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index G2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_B2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.B2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index B2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HasSecondColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			// The value must be a boolean; the check is done by luaL_checkboolean before the
			// property is set.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.HasSecondColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HasSecondColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Attachment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			// The new value must be a Spine.Attachment object, checked by CheckObject before it
			// replaces the slot's current attachment.
			Spine.Attachment arg0 = (Spine.Attachment)ToLua.CheckObject<Spine.Attachment>(L, 2);
			obj.Attachment = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Attachment on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AttachmentTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			// AttachmentTime is narrowed from Lua's double to float like the colour channels.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.AttachmentTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttachmentTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AttachmentVertices(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Spine.Slot obj = (Spine.Slot)o;
			// The new vertex list must be a Spine.ExposedList<float>; a plain Lua table is not
			// converted here, and the list is assigned as given.
			Spine.ExposedList<float> arg0 = (Spine.ExposedList<float>)ToLua.CheckObject<Spine.ExposedList<float>>(L, 2);
			obj.AttachmentVertices = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttachmentVertices on a nil value");
		}
	}
}
