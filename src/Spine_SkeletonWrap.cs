/*
 * Exposes Spine.Skeleton to Lua through tolua. Register declares the class and binds each
 * Lua-visible name to one of the static callbacks below. Each callback reads its arguments from
 * the Lua stack, with the skeleton at index 1 for colon calls and property access. It converts
 * them, calls the matching Skeleton member, pushes any results and returns how many values it
 * pushed. Each callback also wraps its work in try/catch and turns a managed exception into a Lua
 * error, so a .NET exception does not unwind through the native Lua call.
 */
using System;
using LuaInterface;

public class Spine_SkeletonWrap {
	public Spine_SkeletonWrap() {
	}

	/// <summary>
	/// Must run against a LuaState before Lua code can reach any of these bindings, because the
	/// callbacks are only reachable through the names registered here.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// Opens the class table for Spine.Skeleton with object as its base type; each RegFunction
		// and RegVar that follows attaches to this class until EndClass.
		L.BeginClass(typeof(Spine.Skeleton), typeof(object), null);
		L.RegFunction("UpdateCache", (LuaInterface.LuaCSFunction)UpdateCache);
		L.RegFunction("UpdateWorldTransform", (LuaInterface.LuaCSFunction)UpdateWorldTransform);
		L.RegFunction("SetToSetupPose", (LuaInterface.LuaCSFunction)SetToSetupPose);
		L.RegFunction("SetBonesToSetupPose", (LuaInterface.LuaCSFunction)SetBonesToSetupPose);
		L.RegFunction("SetSlotsToSetupPose", (LuaInterface.LuaCSFunction)SetSlotsToSetupPose);
		L.RegFunction("FindBone", (LuaInterface.LuaCSFunction)FindBone);
		L.RegFunction("FindBoneIndex", (LuaInterface.LuaCSFunction)FindBoneIndex);
		L.RegFunction("FindSlot", (LuaInterface.LuaCSFunction)FindSlot);
		L.RegFunction("FindSlotIndex", (LuaInterface.LuaCSFunction)FindSlotIndex);
		L.RegFunction("SetSkin", (LuaInterface.LuaCSFunction)SetSkin);
		L.RegFunction("GetAttachment", (LuaInterface.LuaCSFunction)GetAttachment);
		L.RegFunction("SetAttachment", (LuaInterface.LuaCSFunction)SetAttachment);
		L.RegFunction("FindIkConstraint", (LuaInterface.LuaCSFunction)FindIkConstraint);
		L.RegFunction("FindTransformConstraint", (LuaInterface.LuaCSFunction)FindTransformConstraint);
		L.RegFunction("FindPathConstraint", (LuaInterface.LuaCSFunction)FindPathConstraint);
		L.RegFunction("Update", (LuaInterface.LuaCSFunction)Update);
		L.RegFunction("GetBounds", (LuaInterface.LuaCSFunction)GetBounds);
		// Lua constructs skeletons with Spine.Skeleton.New(data), which routes to the constructor
		// wrapper rather than to a method of the same name.
		L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateSpine_Skeleton);
		// Installs the __tostring metamethod, so tostring(skeleton) on the Lua side goes through
		// the shared ToLua formatter.
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// A null setter makes the property read-only from Lua, which applies to Data, the
		// collection properties and RootBone.
		L.RegVar("Data", (LuaInterface.LuaCSFunction)get_Data, (LuaInterface.LuaCSFunction)null);
		L.RegVar("Bones", (LuaInterface.LuaCSFunction)get_Bones, (LuaInterface.LuaCSFunction)null);
		L.RegVar("UpdateCacheList", (LuaInterface.LuaCSFunction)get_UpdateCacheList, (LuaInterface.LuaCSFunction)null);
		L.RegVar("Slots", (LuaInterface.LuaCSFunction)get_Slots, (LuaInterface.LuaCSFunction)null);
		L.RegVar("DrawOrder", (LuaInterface.LuaCSFunction)get_DrawOrder, (LuaInterface.LuaCSFunction)null);
		L.RegVar("IkConstraints", (LuaInterface.LuaCSFunction)get_IkConstraints, (LuaInterface.LuaCSFunction)null);
		L.RegVar("PathConstraints", (LuaInterface.LuaCSFunction)get_PathConstraints, (LuaInterface.LuaCSFunction)null);
		L.RegVar("TransformConstraints", (LuaInterface.LuaCSFunction)get_TransformConstraints, (LuaInterface.LuaCSFunction)null);
		// Properties registered with both a getter and a setter, such as Skin, the colour
		// channels, Time, position and flips, can be assigned from Lua.
		L.RegVar("Skin", (LuaInterface.LuaCSFunction)get_Skin, (LuaInterface.LuaCSFunction)set_Skin);
		L.RegVar("R", (LuaInterface.LuaCSFunction)get_R, (LuaInterface.LuaCSFunction)set_R);
		L.RegVar("G", (LuaInterface.LuaCSFunction)get_G, (LuaInterface.LuaCSFunction)set_G);
		L.RegVar("B", (LuaInterface.LuaCSFunction)get_B, (LuaInterface.LuaCSFunction)set_B);
		L.RegVar("A", (LuaInterface.LuaCSFunction)get_A, (LuaInterface.LuaCSFunction)set_A);
		L.RegVar("Time", (LuaInterface.LuaCSFunction)get_Time, (LuaInterface.LuaCSFunction)set_Time);
		L.RegVar("X", (LuaInterface.LuaCSFunction)get_X, (LuaInterface.LuaCSFunction)set_X);
		L.RegVar("Y", (LuaInterface.LuaCSFunction)get_Y, (LuaInterface.LuaCSFunction)set_Y);
		L.RegVar("FlipX", (LuaInterface.LuaCSFunction)get_FlipX, (LuaInterface.LuaCSFunction)set_FlipX);
		L.RegVar("FlipY", (LuaInterface.LuaCSFunction)get_FlipY, (LuaInterface.LuaCSFunction)set_FlipY);
		L.RegVar("RootBone", (LuaInterface.LuaCSFunction)get_RootBone, (LuaInterface.LuaCSFunction)null);
		// Closes the class opened by BeginClass; the two calls must stay paired around the
		// registrations.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets ahead-of-time compiled Unity builds hand this static method to
	/// native Lua as a callback. The int return value is the number of results left on the Lua
	/// stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSpine_Skeleton(System.IntPtr L) {
		try {
			// lua_gettop gives the number of arguments passed, and the constructor accepts exactly
			// one.
			int j = LuaDLL.lua_gettop(L);
			if (j == 1) {
				// CheckObject raises a Lua error if index 1 is not a SkeletonData, so the
				// constructor never sees a wrong type.
				Spine.SkeletonData a1 = (Spine.SkeletonData)ToLua.CheckObject<Spine.SkeletonData>(L, 1);
				Spine.Skeleton o = new Spine.Skeleton(a1);
				ToLua.PushObject(L, o);
				return 1;;
			}

			// Any other argument count, for example New() with nothing or New(a, b), ends here as
			// a Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.Skeleton.New");
		} catch (System.Exception e) {
			// Converts a managed exception from the constructor into a Lua error instead of
			// letting it cross into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateCache(System.IntPtr L) {
		try {
			// Only self is allowed, as in skeleton:UpdateCache(); any other argument count raises
			// an error before the call is made.
			ToLua.CheckArgsCount(L, 1);
			Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
			a1.UpdateCache();
			// Zero results: the call works only by changing the skeleton, and Lua receives nothing
			// back.
			return 0;
		} catch (System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateWorldTransform(System.IntPtr L) {
		try {
			// Same single-argument pattern as UpdateCache, so skeleton:UpdateWorldTransform()
			// takes no extra parameters.
			ToLua.CheckArgsCount(L, 1);
			Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
			a1.UpdateWorldTransform();
			return 0;
		} catch (System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetToSetupPose(System.IntPtr L) {
		try {
			// Takes only self and forwards to Skeleton.SetToSetupPose, returning nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
			a1.SetToSetupPose();
			return 0;
		} catch (System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetBonesToSetupPose(System.IntPtr L) {
		try {
			// Bones-only variant, with the same self-only argument check as SetToSetupPose.
			ToLua.CheckArgsCount(L, 1);
			Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
			a1.SetBonesToSetupPose();
			return 0;
		} catch (System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetSlotsToSetupPose(System.IntPtr L) {
		try {
			// Slots-only variant, with the same self-only argument check as SetToSetupPose.
			ToLua.CheckArgsCount(L, 1);
			Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
			a1.SetSlotsToSetupPose();
			return 0;
		} catch (System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindBone(System.IntPtr L) {
		try {
			// Expects self plus a name, as in skeleton:FindBone("name").
			ToLua.CheckArgsCount(L, 2);
			Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
			// CheckString raises a Lua error when index 2 is not a string, so the lookup always
			// receives a string.
			System.String a2 = ToLua.CheckString(L, 2);
			Spine.Bone o = a1.FindBone(a2);
			// Whatever FindBone returns, including a null result, is pushed as the single Lua
			// result.
			ToLua.PushObject(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindBoneIndex(System.IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
			System.String a2 = ToLua.CheckString(L, 2);
			System.Int32 o = a1.FindBoneIndex(a2);
			// The index goes to Lua as an integer exactly as Skeleton.FindBoneIndex returned it,
			// with no adjustment for Lua's 1-based tables.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindSlot(System.IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
			System.String a2 = ToLua.CheckString(L, 2);
			Spine.Slot o = a1.FindSlot(a2);
			ToLua.PushObject(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindSlotIndex(System.IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
			System.String a2 = ToLua.CheckString(L, 2);
			// Same pattern as FindBoneIndex; the number is pushed unchanged, so Lua code must
			// treat it as the skeleton's own index.
			System.Int32 o = a1.FindSlotIndex(a2);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetSkin(System.IntPtr L) {
		try {
			int j = LuaDLL.lua_gettop(L);

			// Picks an overload from the Lua type at index 2. A Skin object is tried first, and a
			// string name second. For example, skeleton:SetSkin(someSkin) takes this branch, while
			// skeleton:SetSkin("default") takes the next one.
			if (j == 2 && TypeChecker.CheckTypes<Spine.Skin>(L, 2))
			{
				Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
				// ToObject needs no further check here because CheckTypes has already confirmed
				// that index 2 holds a Skin.
				Spine.Skin a2 = (Spine.Skin)ToLua.ToObject(L, 2);
				a1.SetSkin(a2);
				return 0;;
			}
			else if (j == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
			{
				Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
				// Index 2 has been confirmed as a string, so the name is passed to the by-name
				// SetSkin overload.
				System.String a2 = ToLua.ToString(L, 2);
				a1.SetSkin(a2);
				return 0;;
			}
			else
			{
				// Any other shape, such as a number at index 2 or a wrong argument count, is
				// rejected with this message.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.Skeleton.SetSkin");
			}
		} catch (System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAttachment(System.IntPtr L) {
		try {
			int j = LuaDLL.lua_gettop(L);

			// CheckTypes<int, String>(L, 2) checks indices 2 and 3 together. Calling
			// skeleton:GetAttachment(3, "head") selects the slot-index overload, and
			// skeleton:GetAttachment("hand", "head") falls through to the slot-name branch.
			if (j == 3 && TypeChecker.CheckTypes<int, System.String>(L, 2))
			{
				Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
				// The Lua number is cast to Int32, which truncates toward zero. A slot index of
				// 2.7 becomes 2, and -1.5 becomes -1.
				System.Int32 a2 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
				System.String a3 = ToLua.ToString(L, 3);
				Spine.Attachment o = a1.GetAttachment(a2, a3);
				ToLua.PushObject(L, o);
				// Returns the attachment found by index, pushed as one result whether or not it is
				// null.
				return 1;;
			}
			else if (j == 3 && TypeChecker.CheckTypes<System.String, System.String>(L, 2))
			{
				Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
				System.String a2 = ToLua.ToString(L, 2);
				System.String a3 = ToLua.ToString(L, 3);
				// Same lookup as above, but the slot is identified by its name.
				Spine.Attachment o = a1.GetAttachment(a2, a3);
				ToLua.PushObject(L, o);
				return 1;;
			}
			else
			{
				// Three arguments of any other types, or a different count, reach this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.Skeleton.GetAttachment");
			}
		} catch (System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetAttachment(System.IntPtr L) {
		try {
			// Unlike GetAttachment, only the name form is bound here: both the slot and the
			// attachment must be strings, so a numeric slot index is rejected.
			ToLua.CheckArgsCount(L, 3);
			Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
			System.String a2 = ToLua.CheckString(L, 2);
			System.String a3 = ToLua.CheckString(L, 3);
			a1.SetAttachment(a2, a3);
			return 0;
		} catch (System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindIkConstraint(System.IntPtr L) {
		try {
			// Self plus a constraint name; the result of FindIkConstraint is pushed as-is.
			ToLua.CheckArgsCount(L, 2);
			Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
			System.String a2 = ToLua.CheckString(L, 2);
			Spine.IkConstraint o = a1.FindIkConstraint(a2);
			ToLua.PushObject(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindTransformConstraint(System.IntPtr L) {
		try {
			// Same name-lookup shape as FindIkConstraint, for transform constraints.
			ToLua.CheckArgsCount(L, 2);
			Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
			System.String a2 = ToLua.CheckString(L, 2);
			Spine.TransformConstraint o = a1.FindTransformConstraint(a2);
			ToLua.PushObject(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindPathConstraint(System.IntPtr L) {
		try {
			// Same name-lookup shape as FindIkConstraint, for path constraints.
			ToLua.CheckArgsCount(L, 2);
			Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
			System.String a2 = ToLua.CheckString(L, 2);
			Spine.PathConstraint o = a1.FindPathConstraint(a2);
			ToLua.PushObject(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
			// luaL_checknumber raises a Lua error for a non-number, and the double is narrowed to
			// float before it is passed to Skeleton.Update.
			System.Single a2 = (float)LuaDLL.luaL_checknumber(L, 2);
			a1.Update(a2);
			return 0;
		} catch (System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetBounds(System.IntPtr L) {
		try {
			// Lua must pass six values: self, four placeholders and an array, as in
			// skeleton:GetBounds(0, 0, 0, 0, buf).
			ToLua.CheckArgsCount(L, 6);
			Spine.Skeleton a1 = (Spine.Skeleton)ToLua.CheckObject<Spine.Skeleton>(L, 1);
			// These are out parameters, so the values Lua passed at indices 2 to 5 are never read;
			// only their count matters.
			System.Single a2;
			System.Single a3;
			System.Single a4;
			System.Single a5;
			// The number array at index 6 is read into a float array. It is passed by ref, so
			// Skeleton.GetBounds may replace it with a different array.
			System.Single[] a6 = ToLua.CheckNumberArray<Single>(L, 6);
			a1.GetBounds(out a2, out a3, out a4, out a5, ref a6);
			// The four out values are pushed in parameter order, which is the order Lua receives
			// them.
			LuaDLL.lua_pushnumber(L, a2);
			LuaDLL.lua_pushnumber(L, a3);
			LuaDLL.lua_pushnumber(L, a4);
			LuaDLL.lua_pushnumber(L, a5);
			// Pushes a6 after the call, so Lua receives the array as GetBounds left it, which may
			// be a new array rather than the one passed in.
			ToLua.Push(L, (System.Array)a6);
			// Five results in all: four numbers followed by the array.
			return 5;
		} catch (System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Data(System.IntPtr L) {
		// o is declared outside the try block so the catch handler can still see whether the
		// receiver was nil.
		object o = null;

		try {
			// ToObject does no type check. The cast throws if index 1 holds something else, and a
			// nil receiver fails on the property read.
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			Spine.SkeletonData ret = obj.Data;
			ToLua.PushObject(L, ret);
			return 1;
		} catch(Exception e) {
			// The handler receives the receiver and a property-specific message, so a nil receiver
			// can be reported as an index on nil rather than as a bare null reference.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Data on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Bones(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// The Bones list is pushed as an object result, not converted to a Lua table.
			Spine.ExposedList<Spine.Bone> ret = obj.Bones;
			ToLua.PushObject(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Bones on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UpdateCacheList(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// Same pattern as get_Bones, for the list of updatable items held by the skeleton.
			Spine.ExposedList<Spine.IUpdatable> ret = obj.UpdateCacheList;
			ToLua.PushObject(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UpdateCacheList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Slots(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// Pushed as the list object itself, typed as ExposedList of Slot.
			Spine.ExposedList<Spine.Slot> ret = obj.Slots;
			ToLua.PushObject(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Slots on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DrawOrder(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// DrawOrder has the same element type as Slots and is pushed the same way.
			Spine.ExposedList<Spine.Slot> ret = obj.DrawOrder;
			ToLua.PushObject(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DrawOrder on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IkConstraints(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// Same getter pattern, pushing the list of IK constraints.
			Spine.ExposedList<Spine.IkConstraint> ret = obj.IkConstraints;
			ToLua.PushObject(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IkConstraints on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PathConstraints(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// Same getter pattern, pushing the list of path constraints.
			Spine.ExposedList<Spine.PathConstraint> ret = obj.PathConstraints;
			ToLua.PushObject(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PathConstraints on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_TransformConstraints(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// Same getter pattern, pushing the list of transform constraints.
			Spine.ExposedList<Spine.TransformConstraint> ret = obj.TransformConstraints;
			ToLua.PushObject(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TransformConstraints on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Skin(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// The current skin is pushed as an object, including when it is null.
			Spine.Skin ret = obj.Skin;
			ToLua.PushObject(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Skin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_R(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			float ret = obj.R;
			// Colour channels travel as plain Lua numbers, widened from float.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_G(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			float ret = obj.G;
			// Same number getter as R, for the G channel.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index G on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_B(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			float ret = obj.B;
			// Same number getter as R, for the B channel.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index B on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_A(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			float ret = obj.A;
			// Same number getter as R, for the A channel.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index A on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Time(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			float ret = obj.Time;
			// Time is read back as a plain number, using the same pattern as the colour channels.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_X(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			float ret = obj.X;
			// X is pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index X on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Y(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			float ret = obj.Y;
			// Y is pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Y on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FlipX(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			bool ret = obj.FlipX;
			// The flip flags are pushed as Lua booleans rather than numbers.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FlipX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FlipY(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			bool ret = obj.FlipY;
			// Same boolean getter as FlipX, for FlipY.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FlipY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RootBone(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// RootBone is read-only from Lua and pushed as an object, possibly null.
			Spine.Bone ret = obj.RootBone;
			ToLua.PushObject(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RootBone on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Skin(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// Assignment accepts only a Skin object at index 2; to select a skin by name from Lua,
			// use SetSkin("name") instead.
			Spine.Skin arg0 = (Spine.Skin)ToLua.CheckObject<Spine.Skin>(L, 2);
			obj.Skin = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Skin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_R(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// Index 2 holds the assigned value. A non-number raises a Lua error, and a number is
			// narrowed to float, so 0.1 is stored as the nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.R = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index R on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_G(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// Same checked number-to-float setter as R, for the G channel.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.G = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index G on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_B(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// Same checked number-to-float setter as R, for the B channel.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.B = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index B on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_A(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// Same checked number-to-float setter as R, for the A channel.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.A = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index A on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Time(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// Time accepts any Lua number at index 2 and is narrowed to float like the colour
			// channels.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Time = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_X(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// X accepts any Lua number at index 2, narrowed to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.X = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index X on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Y(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// Y accepts any Lua number at index 2, narrowed to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Y = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Y on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_FlipX(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// luaL_checkboolean reads the assigned value at index 2 as the new flag.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.FlipX = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FlipX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_FlipY(System.IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			Spine.Skeleton obj = (Spine.Skeleton)o;
			// Same boolean setter as FlipX, for FlipY.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.FlipY = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FlipY on a nil value");
		}
	}
}
