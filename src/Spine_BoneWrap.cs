using System;
using LuaInterface;

public class Spine_BoneWrap
{
	/// <summary>
	/// Makes Spine.Bone usable from Lua scripts by pairing each Lua-visible name with one of the
	/// static callbacks below. Every RegFunction and RegVar call has to sit between BeginClass and
	/// EndClass, because they attach entries to the class that BeginClass opened. Each callback
	/// reads its arguments from the Lua stack and returns how many values it pushed back.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// System.Object is given as the base type, so Lua sees no Spine base class behind Bone.
		// The null third argument is passed to BeginClass as is.
		L.BeginClass(typeof(Spine.Bone), typeof(System.Object), null);
		L.RegFunction("Update", Update);
		L.RegFunction("UpdateWorldTransform", UpdateWorldTransform);
		L.RegFunction("SetToSetupPose", SetToSetupPose);
		L.RegFunction("WorldToLocal", WorldToLocal);
		L.RegFunction("LocalToWorld", LocalToWorld);
		L.RegFunction("WorldToLocalRotation", WorldToLocalRotation);
		L.RegFunction("LocalToWorldRotation", LocalToWorldRotation);
		L.RegFunction("RotateWorld", RotateWorld);
		L.RegFunction("ToString", ToString);
		// The constructor is exposed under the Lua name New, so scripts create a bone by calling
		// New with the three arguments checked in _CreateSpine_Bone.
		L.RegFunction("New", _CreateSpine_Bone);
		// __tostring is the Lua metamethod used when a bone is converted to text, for example by
		// tostring or print. It goes through ToLua.op_ToString, not through the ToString wrapper
		// below, which scripts call explicitly as a method.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// yDown is static on Spine.Bone, so its getter and setter touch one value shared by every
		// bone rather than a field of the indexed bone.
		L.RegVar("yDown", get_yDown, set_yDown);
		// Passing null as the setter registers no write path from Lua, so Data, Skeleton, Parent
		// and Children can be read from scripts but not reassigned.
		L.RegVar("Data", get_Data, null);
		L.RegVar("Skeleton", get_Skeleton, null);
		L.RegVar("Parent", get_Parent, null);
		L.RegVar("Children", get_Children, null);
		L.RegVar("X", get_X, set_X);
		L.RegVar("Y", get_Y, set_Y);
		L.RegVar("Rotation", get_Rotation, set_Rotation);
		L.RegVar("ScaleX", get_ScaleX, set_ScaleX);
		L.RegVar("ScaleY", get_ScaleY, set_ScaleY);
		L.RegVar("ShearX", get_ShearX, set_ShearX);
		L.RegVar("ShearY", get_ShearY, set_ShearY);
		L.RegVar("AppliedRotation", get_AppliedRotation, set_AppliedRotation);
		L.RegVar("AX", get_AX, set_AX);
		L.RegVar("AY", get_AY, set_AY);
		L.RegVar("AScaleX", get_AScaleX, set_AScaleX);
		L.RegVar("AScaleY", get_AScaleY, set_AScaleY);
		L.RegVar("AShearX", get_AShearX, set_AShearX);
		L.RegVar("AShearY", get_AShearY, set_AShearY);
		// Every entry from here to the end of the list is registered with a null setter too, so
		// scripts can only read these values.
		L.RegVar("A", get_A, null);
		L.RegVar("B", get_B, null);
		L.RegVar("C", get_C, null);
		L.RegVar("D", get_D, null);
		L.RegVar("WorldX", get_WorldX, null);
		L.RegVar("WorldY", get_WorldY, null);
		L.RegVar("WorldRotationX", get_WorldRotationX, null);
		L.RegVar("WorldRotationY", get_WorldRotationY, null);
		L.RegVar("WorldScaleX", get_WorldScaleX, null);
		L.RegVar("WorldScaleY", get_WorldScaleY, null);
		L.RegVar("WorldToLocalRotationX", get_WorldToLocalRotationX, null);
		L.RegVar("WorldToLocalRotationY", get_WorldToLocalRotationY, null);
		L.EndClass();
	}
	
	/// <summary>
	/// The attribute marks the method as a native callback of the LuaCSFunction delegate type.
	/// Ahead-of-time compiled platforms need that mark to call managed code from the Lua runtime,
	/// and every wrapper in this class carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSpine_Bone(IntPtr L)
	{
		try
		{
			// On entry to a callback, lua_gettop gives the number of values on the stack, which is
			// the number of arguments passed from Lua.
			int count = LuaDLL.lua_gettop(L);

			// Only the three-argument form is accepted. A call to New with two arguments, or with
			// any other count, falls to the error branch.
			if (count == 3)
			{
				// CheckObject checks each stack slot against the expected type in order. Slot 1
				// must hold the BoneData, slot 2 the Skeleton, and slot 3 the Bone passed to the
				// constructor as its third argument.
				Spine.BoneData arg0 = (Spine.BoneData)ToLua.CheckObject<Spine.BoneData>(L, 1);
				Spine.Skeleton arg1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 2);
				Spine.Bone arg2 = (Spine.Bone)ToLua.CheckObject<Spine.Bone>(L, 3);
				Spine.Bone obj = new Spine.Bone(arg0, arg1, arg2);
				// The new bone is pushed as the single return value, hence return 1.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message. Its int result is returned so
				// the method still yields a value.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.Bone.New");
			}
		}
		catch (System.Exception e)
		{
			// Any managed exception thrown in the try block, such as one from the Bone
			// constructor, goes to toluaL_exception. That call turns it into a Lua error instead
			// of letting it leave the callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Forwards to Bone.Update on the bone in slot 1. Nothing is pushed, so the Lua call returns no
	/// values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Any argument count other than exactly one is rejected. The colon form bone:Update()
			// supplies the bone as that argument, while bone.Update() passes nothing and fails
			// this check.
			ToLua.CheckArgsCount(L, 1);
			Spine.Bone obj = (Spine.Bone)ToLua.CheckObject<Spine.Bone>(L, 1);
			obj.Update();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Chooses between the two Bone overloads by argument count: one argument calls the
	/// parameterless overload, and eight arguments call the one taking seven floats.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateWorldTransform(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			// A count of 1 means only the bone was passed, as with bone:UpdateWorldTransform().
			if (count == 1)
			{
				Spine.Bone obj = (Spine.Bone)ToLua.CheckObject<Spine.Bone>(L, 1);
				obj.UpdateWorldTransform();
				return 0;
			}
			else if (count == 8)
			{
				// With eight values, slot 1 is the bone and slots 2 to 8 are read as numbers. They
				// go to the seven-float overload in the same order, so Lua argument n+1 becomes C#
				// parameter n.
				Spine.Bone obj = (Spine.Bone)ToLua.CheckObject<Spine.Bone>(L, 1);
                // luaL_checknumber yields a double that is narrowed to float. A Lua value of 0.1,
                // for example, reaches the bone as 0.100000001.
                float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
                float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
                float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
                float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
                float arg6 = (float)LuaDLL.luaL_checknumber(L, 8);
				obj.UpdateWorldTransform(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else
			{
				// Any other count, such as 2 or 7, ends here. There is no form with partial
				// arguments and no default values.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.Bone.UpdateWorldTransform");
			}
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Calls Bone.SetToSetupPose on the bone in slot 1, under the same single-argument rule as
	/// Update, and returns no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetToSetupPose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Spine.Bone obj = (Spine.Bone)ToLua.CheckObject<Spine.Bone>(L, 1);
			obj.SetToSetupPose();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Turns the two out parameters of Bone.WorldToLocal into two Lua return values, since Lua has
	/// no out parameters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int WorldToLocal(IntPtr L)
	{
		try
		{
			// The count of five covers the bone, the two input numbers and two more slots in the
			// positions of the out parameters. Those two slots are never read, so a Lua call
			// passes placeholders there, as in bone:WorldToLocal(x, y, nil, nil); explicit nils
			// count toward lua_gettop.
			ToLua.CheckArgsCount(L, 5);
			Spine.Bone obj = (Spine.Bone)ToLua.CheckObject<Spine.Bone>(L, 1);
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
            // The out variables start with no value. C# requires WorldToLocal to assign both
            // before it returns, so the pushes below always have something to send.
            float arg2;
            float arg3;
			obj.WorldToLocal(arg0, arg1, out arg2, out arg3);
			// The values are pushed in declaration order, so local a, b = bone:WorldToLocal(x, y,
			// nil, nil) gets the first out value in a and the second in b.
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			return 2;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Uses the same argument layout and return shape as WorldToLocal: five arguments with slots 4
	/// and 5 unread, and the two out values of Bone.LocalToWorld pushed back as two numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LocalToWorld(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			Spine.Bone obj = (Spine.Bone)ToLua.CheckObject<Spine.Bone>(L, 1);
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
            float arg2;
            float arg3;
			obj.LocalToWorld(arg0, arg1, out arg2, out arg3);
            // Widening float to double for lua_pushnumber is exact, but the value keeps float
            // precision. A result of 0.1f, for example, arrives in Lua as 0.100000001490116.
            LuaDLL.lua_pushnumber(L, arg2);
            LuaDLL.lua_pushnumber(L, arg3);
			return 2;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes the bone and one number, and returns the single float from Bone.WorldToLocalRotation
	/// as one Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int WorldToLocalRotation(IntPtr L)
	{
		try
		{
			// Exactly two arguments are allowed: the bone, which the colon syntax supplies, and
			// the number to convert.
			ToLua.CheckArgsCount(L, 2);
			Spine.Bone obj = (Spine.Bone)ToLua.CheckObject<Spine.Bone>(L, 1);
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float o = obj.WorldToLocalRotation(arg0);
            LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Has the same shape as WorldToLocalRotation but forwards to Bone.LocalToWorldRotation: one
	/// number in, one number out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LocalToWorldRotation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Spine.Bone obj = (Spine.Bone)ToLua.CheckObject<Spine.Bone>(L, 1);
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float o = obj.LocalToWorldRotation(arg0);
            LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes nothing, so the Lua call returns no values. Whatever RotateWorld does happens on the
	/// bone object taken from slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RotateWorld(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Spine.Bone obj = (Spine.Bone)ToLua.CheckObject<Spine.Bone>(L, 1);
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.RotateWorld(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		try
		{
			// Exactly one argument is required, and the bone's text is pushed with lua_pushstring
			// as the only return value.
			ToLua.CheckArgsCount(L, 1);
			Spine.Bone obj = (Spine.Bone)ToLua.CheckObject<Spine.Bone>(L, 1);
			string o = obj.ToString();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads no stack slot, because the value belongs to the type rather than to an instance. It
	/// pushes the current static yDown as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_yDown(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Spine.Bone.yDown);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// The instance getters use ToLua.ToObject rather than CheckObject, so slot 1 gets no type
	/// check. If slot 1 holds some other type, the explicit cast to Spine.Bone is what throws.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Data(IntPtr L)
	{
		// obj is declared outside the try so the catch block can give toluaL_exception both the
		// exception and the object it was indexing, together with a message naming the property.
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A null from ToObject casts without error. The NullReferenceException then comes from
			// reading the property, and the catch below handles it with the nil-index message.
			Spine.Bone o = (Spine.Bone)obj;
			Spine.BoneData ret = o.Data;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Data on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Skeleton(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			Spine.Skeleton ret = o.Skeleton;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Skeleton on a nil value");
		}
	}
	
	/// <summary>
	/// Parent has the same type as the bone itself, so the pushed value can be indexed through this
	/// same set of wrappers, as in bone.Parent.WorldX.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Parent(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			Spine.Bone ret = o.Parent;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Parent on a nil value");
		}
	}
	
	/// <summary>
	/// The pushed value is an ExposedList&lt;Spine.Bone&gt;, not a Lua table. How scripts can
	/// iterate it depends on how that list type is exposed, which this class does not register.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Children(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			Spine.ExposedList<Spine.Bone> ret = o.Children;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Children on a nil value");
		}
	}
	
	/// <summary>
	/// The numeric getters read a float from the bone and push it with lua_pushnumber as the single
	/// return value. The same pattern repeats through get_WorldToLocalRotationY, changing only the
	/// property and the error text.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_X(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.X;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index X on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Y(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.Y;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Y on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Rotation(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.Rotation;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Rotation on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ScaleX(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.ScaleX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ScaleX on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ScaleY(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.ScaleY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ScaleY on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ShearX(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.ShearX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ShearX on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ShearY(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.ShearY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ShearY on a nil value");
		}
	}
	
	/// <summary>
	/// AppliedRotation has a setter registered as well as this getter, unlike the world values
	/// further down, which are read-only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AppliedRotation(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.AppliedRotation;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AppliedRotation on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AX(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.AX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AX on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AY(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.AY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AY on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AScaleX(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.AScaleX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AScaleX on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AScaleY(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.AScaleY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AScaleY on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AShearX(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.AShearX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AShearX on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AShearY(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.AShearY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AShearY on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_A(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.A;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index A on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_B(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.B;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index B on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_C(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.C;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_D(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.D;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index D on a nil value");
		}
	}
	
	/// <summary>
	/// The World-prefixed properties have no setter in Register, so scripts can read them here but
	/// cannot assign them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WorldX(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.WorldX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorldX on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WorldY(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.WorldY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorldY on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WorldRotationX(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.WorldRotationX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorldRotationX on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WorldRotationY(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.WorldRotationY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorldRotationY on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WorldScaleX(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.WorldScaleX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorldScaleX on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WorldScaleY(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.WorldScaleY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorldScaleY on a nil value");
		}
	}
	
	/// <summary>
	/// This is a separate property that is read with no argument and registered read-only, even
	/// though its name matches the WorldToLocalRotation method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WorldToLocalRotationX(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.WorldToLocalRotationX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorldToLocalRotationX on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WorldToLocalRotationY(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float ret = o.WorldToLocalRotationY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorldToLocalRotationY on a nil value");
		}
	}
	
	/// <summary>
	/// Slot 1 is never inspected. The value in slot 2 is stored into the static field, which is
	/// shared by every Spine.Bone.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_yDown(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Spine.Bone.yDown = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// The instance setters follow the getters' pattern: the bone comes from slot 1 through
	/// ToObject and a cast, and the new value comes from slot 2. So bone.X = 5 arrives as (bone, 5)
	/// and stores 5f.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_X(IntPtr L)
	{
		object obj = null;
		
		try
		{
			// The bone is fetched before slot 2 is checked, but a nil bone casts to null without
			// error. With a nil bone and value 5, the number check passes, the assignment throws,
			// and the catch receives obj as null. With a nil bone and a non-number value, the
			// number check fails first.
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.X = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index X on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Y(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.Y = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Y on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Rotation(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// The values are stored as given after narrowing to float, and no range is enforced
			// here. A rotation of 720 or a scale of 0 passes through unchanged.
			o.Rotation = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Rotation on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ScaleX(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.ScaleX = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ScaleX on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ScaleY(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.ScaleY = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ScaleY on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ShearX(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.ShearX = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ShearX on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ShearY(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.ShearY = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ShearY on a nil value");
		}
	}
	
	/// <summary>
	/// AppliedRotation is written the same way as Rotation but to its own property, so setting one
	/// here does not touch the other in this wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AppliedRotation(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.AppliedRotation = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AppliedRotation on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AX(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.AX = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AX on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AY(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.AY = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AY on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AScaleX(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.AScaleX = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AScaleX on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AScaleY(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.AScaleY = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AScaleY on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AShearX(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.AShearX = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AShearX on a nil value");
		}
	}
	
	/// <summary>
	/// Like every setter in this class, it returns 0, because an assignment from Lua yields no
	/// value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AShearY(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			Spine.Bone o = (Spine.Bone)obj;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.AShearY = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AShearY on a nil value");
		}
	}
}
