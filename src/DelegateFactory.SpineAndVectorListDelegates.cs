/*
 * Wraps Lua functions in typed .NET delegates (Action, Predicate and Comparison) over the Spine
 * types Timeline, Event, Bone and Spine.Unity.SpineAttachment and the Unity value types Vector3,
 * Vector2 and Color32. Each delegate type has a public factory method, a private Check helper and
 * a private Push helper. A factory returns a do-nothing delegate when no function is given.
 * Otherwise it wraps the function in a matching nested _Event object and binds the delegate to
 * that object's Call or CallWithSelf, chosen by flag, then writes the delegate's MethodInfo back
 * into the object's method field. Check asks TypeChecker.CheckDelegateType about the value at a
 * position, Push forwards a delegate to ToLua.Push, and none of these methods reads or writes a
 * field of the class.
 */
using System;
using LuaInterface;

public partial class DelegateFactory 
{
    /// <summary>
    /// Builds an Action&lt;Spine.Timeline&gt; from func. Each call creates a new event object, so
    /// two delegates built from the same func have different targets and do not compare equal. That
    /// matters when one is later removed from an event with -=, because only the same delegate
    /// instance will match.
    /// </summary>
    public System.Action<Spine.Timeline> System_Action_Spine_Timeline(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        // A null func still yields a callable delegate rather than null, so callers can invoke the
        // result without a null check; invoking it with any Timeline, including null, does
        // nothing.
        if (func == null)
        {
            System.Action<Spine.Timeline> fn = (Spine.Timeline arg1) =>
            {
            };
            return fn;
        }
        // When flag is false, self is never read, so a table passed alongside func is silently
        // ignored.
        if (!flag)
        {
            DelegateFactory.System_Action_Spine_Timeline_Event target = new DelegateFactory.System_Action_Spine_Timeline_Event(func);
            // The delegate is bound to the instance method target.Call, so target stays reachable
            // for as long as the delegate is.
            System.Action<Spine.Timeline> d = new System.Action<Spine.Timeline>(target.Call);
            // method is filled from the finished delegate and so holds the MethodInfo of Call; it
            // can only be taken after the delegate exists, which fixes the order of these two
            // lines.
            target.method = d.Method;
            return d;
        }
        // With flag true both func and self go to the two-argument constructor, and the delegate
        // is bound to CallWithSelf, so d2.Method below names CallWithSelf rather than Call.
        DelegateFactory.System_Action_Spine_Timeline_Event event_ = new DelegateFactory.System_Action_Spine_Timeline_Event(func, self);
        System.Action<Spine.Timeline> d2 = new System.Action<Spine.Timeline>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    /// <summary>
    /// Returns whatever TypeChecker.CheckDelegateType reports for the value at pos, checked against
    /// exactly System.Action&lt;Spine.Timeline&gt;; the answer depends on no state of this class.
    /// </summary>
    private bool Check_System_Action_Spine_Timeline(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<Spine.Timeline>), L, pos);
	}
	
	/// <summary>
	/// Forwards o and L to ToLua.Push unchanged, with no conversion of its own; o may be any
	/// Action&lt;Spine.Timeline&gt;, including one made by the factory above.
	/// </summary>
	private void Push_System_Action_Spine_Timeline(IntPtr L, System.Action<Spine.Timeline> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Same three-way branch as the Timeline action factory, but the delegate takes two timelines
    /// and returns an int ordering them.
    /// </summary>
    public System.Comparison<Spine.Timeline> System_Comparison_Spine_Timeline(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // Without a function every pair compares as equal: comparing timeline A with B returns
            // 0, and so does B with A, so a sort given this delegate has no ordering to apply.
            System.Comparison<Spine.Timeline> fn = (Spine.Timeline arg1, Spine.Timeline arg2) =>
            {
                return 0;
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Comparison_Spine_Timeline_Event target = new DelegateFactory.System_Comparison_Spine_Timeline_Event(func);
            System.Comparison<Spine.Timeline> d = new System.Comparison<Spine.Timeline>(target.Call);
            // The MethodInfo stored here is that of Call on the Comparison event class, not the
            // one on the Action event class above, because each delegate type has its own nested
            // event class.
            target.method = d.Method;
            return d;
        }
        DelegateFactory.System_Comparison_Spine_Timeline_Event event_ = new DelegateFactory.System_Comparison_Spine_Timeline_Event(func, self);
        System.Comparison<Spine.Timeline> d2 = new System.Comparison<Spine.Timeline>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    /// <summary>
    /// The closed generic Comparison&lt;Spine.Timeline&gt; is a distinct type from
    /// Comparison&lt;Spine.Event&gt; checked further down, which is why each element type needs its
    /// own helper.
    /// </summary>
    private bool Check_System_Comparison_Spine_Timeline(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<Spine.Timeline>), L, pos);
	}
	
	private void Push_System_Comparison_Spine_Timeline(IntPtr L, System.Comparison<Spine.Timeline> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Predicate&lt;Spine.Event&gt; factory; the fallback, plain binding and self binding follow
    /// the same order of checks as the factories above.
    /// </summary>
    public System.Predicate<Spine.Event> System_Predicate_Spine_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // Answering false for every event means, for example, that List<Spine.Event>.Exists
            // with this delegate gives false and RemoveAll removes nothing.
            System.Predicate<Spine.Event> fn = (Spine.Event arg1) =>
            {
                return false;
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Predicate_Spine_Event_Event target = new DelegateFactory.System_Predicate_Spine_Event_Event(func);
            // Binding requires target.Call to take one Spine.Event and return bool; the compiler
            // enforces that signature match on this line.
            System.Predicate<Spine.Event> d = new System.Predicate<Spine.Event>(target.Call);
            target.method = d.Method;
            return d;
        }
        // Only this branch passes self; the object built here is the one whose CallWithSelf the
        // returned delegate keeps alive.
        DelegateFactory.System_Predicate_Spine_Event_Event event_ = new DelegateFactory.System_Predicate_Spine_Event_Event(func, self);
        System.Predicate<Spine.Event> d2 = new System.Predicate<Spine.Event>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Predicate_Spine_Event(IntPtr L, int pos)
	{
		// The type checked is Predicate<Spine.Event>, so an Action<Spine.Event> pushed by the
		// helpers below is a different delegate type from the one named here.
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<Spine.Event>), L, pos);
	}
	
	private void Push_System_Predicate_Spine_Event(IntPtr L, System.Predicate<Spine.Event> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Action&lt;Spine.Event&gt; factory; the event class used here differs from the Predicate one
    /// even though both wrap the same kind of func.
    /// </summary>
    public System.Action<Spine.Event> System_Action_Spine_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // Takes one Spine.Event and discards it; no value flows anywhere, including when the
            // argument is null.
            System.Action<Spine.Event> fn = (Spine.Event arg1) =>
            {
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Action_Spine_Event_Event target = new DelegateFactory.System_Action_Spine_Event_Event(func);
            // Binding requires Call on System_Action_Spine_Event_Event to accept one Spine.Event
            // and return void.
            System.Action<Spine.Event> d = new System.Action<Spine.Event>(target.Call);
            target.method = d.Method;
            return d;
        }
        // A new event object is made on every call even when func and self repeat, so nothing here
        // caches or reuses wrappers.
        DelegateFactory.System_Action_Spine_Event_Event event_ = new DelegateFactory.System_Action_Spine_Event_Event(func, self);
        System.Action<Spine.Event> d2 = new System.Action<Spine.Event>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Action_Spine_Event(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<Spine.Event>), L, pos);
	}
	
	private void Push_System_Action_Spine_Event(IntPtr L, System.Action<Spine.Event> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Comparison&lt;Spine.Event&gt; factory; the bound method must take two Spine.Event values and
    /// return int.
    /// </summary>
    public System.Comparison<Spine.Event> System_Comparison_Spine_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // Returns 0 for any pair, including two nulls or an event compared with itself.
            System.Comparison<Spine.Event> fn = (Spine.Event arg1, Spine.Event arg2) =>
            {
                return 0;
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Comparison_Spine_Event_Event target = new DelegateFactory.System_Comparison_Spine_Event_Event(func);
            // d.Method is read only after the delegate is created, so method always names the Call
            // the delegate actually targets.
            System.Comparison<Spine.Event> d = new System.Comparison<Spine.Event>(target.Call);
            target.method = d.Method;
            return d;
        }
        // The self-bound path differs from the plain one only in the constructor arguments and in
        // binding CallWithSelf.
        DelegateFactory.System_Comparison_Spine_Event_Event event_ = new DelegateFactory.System_Comparison_Spine_Event_Event(func, self);
        System.Comparison<Spine.Event> d2 = new System.Comparison<Spine.Event>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Comparison_Spine_Event(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<Spine.Event>), L, pos);
	}
	
	private void Push_System_Comparison_Spine_Event(IntPtr L, System.Comparison<Spine.Event> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Predicate&lt;Spine.Bone&gt; factory; func, self and flag play the same roles as in the
    /// factories above.
    /// </summary>
    public System.Predicate<Spine.Bone> System_Predicate_Spine_Bone(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // A false answer for every bone means List<Spine.Bone>.Find with this delegate returns
            // null, the default for a reference type.
            System.Predicate<Spine.Bone> fn = (Spine.Bone arg1) =>
            {
                return false;
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Predicate_Spine_Bone_Event target = new DelegateFactory.System_Predicate_Spine_Bone_Event(func);
            // Call must return bool and take one Spine.Bone for this binding to compile.
            System.Predicate<Spine.Bone> d = new System.Predicate<Spine.Bone>(target.Call);
            target.method = d.Method;
            return d;
        }
        // self is stored with func only on this path; flag decides whether it is used, not whether
        // self is null.
        DelegateFactory.System_Predicate_Spine_Bone_Event event_ = new DelegateFactory.System_Predicate_Spine_Bone_Event(func, self);
        System.Predicate<Spine.Bone> d2 = new System.Predicate<Spine.Bone>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Predicate_Spine_Bone(IntPtr L, int pos)
	{
		// The delegate type checked is Predicate<Spine.Bone>, matching the return type of the
		// factory above.
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<Spine.Bone>), L, pos);
	}
	
	private void Push_System_Predicate_Spine_Bone(IntPtr L, System.Predicate<Spine.Bone> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Action&lt;Spine.Bone&gt; factory with the same null, plain and self branches.
    /// </summary>
    public System.Action<Spine.Bone> System_Action_Spine_Bone(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // The empty body makes this fallback safe to call with a null bone, since the argument
            // is never touched.
            System.Action<Spine.Bone> fn = (Spine.Bone arg1) =>
            {
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Action_Spine_Bone_Event target = new DelegateFactory.System_Action_Spine_Bone_Event(func);
            System.Action<Spine.Bone> d = new System.Action<Spine.Bone>(target.Call);
            target.method = d.Method;
            return d;
        }
        // Reaching here means func is non-null and flag is true; those two checks above leave no
        // other route.
        DelegateFactory.System_Action_Spine_Bone_Event event_ = new DelegateFactory.System_Action_Spine_Bone_Event(func, self);
        System.Action<Spine.Bone> d2 = new System.Action<Spine.Bone>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Action_Spine_Bone(IntPtr L, int pos)
	{
		// Checks against Action<Spine.Bone>; an Action<Spine.Event> at the same position is a
		// different closed type.
		return TypeChecker.CheckDelegateType(typeof(System.Action<Spine.Bone>), L, pos);
	}
	
	private void Push_System_Action_Spine_Bone(IntPtr L, System.Action<Spine.Bone> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Comparison&lt;Spine.Bone&gt; factory.
    /// </summary>
    public System.Comparison<Spine.Bone> System_Comparison_Spine_Bone(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // Every pair of bones compares as 0, so no bone sorts before another.
            System.Comparison<Spine.Bone> fn = (Spine.Bone arg1, Spine.Bone arg2) =>
            {
                return 0;
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Comparison_Spine_Bone_Event target = new DelegateFactory.System_Comparison_Spine_Bone_Event(func);
            System.Comparison<Spine.Bone> d = new System.Comparison<Spine.Bone>(target.Call);
            target.method = d.Method;
            return d;
        }
        DelegateFactory.System_Comparison_Spine_Bone_Event event_ = new DelegateFactory.System_Comparison_Spine_Bone_Event(func, self);
        // CallWithSelf, not Call, is the method recorded in method on this path.
        System.Comparison<Spine.Bone> d2 = new System.Comparison<Spine.Bone>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Comparison_Spine_Bone(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<Spine.Bone>), L, pos);
	}
	
	/// <summary>
	/// Passes the comparison delegate to ToLua.Push unchanged.
	/// </summary>
	private void Push_System_Comparison_Spine_Bone(IntPtr L, System.Comparison<Spine.Bone> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Predicate&lt;UnityEngine.Vector3&gt; factory; Vector3 is a struct, so each call passes the
    /// predicate a copy of the caller's vector.
    /// </summary>
    public System.Predicate<UnityEngine.Vector3> System_Predicate_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // Because Vector3 is a struct the argument is never null; any vector, including (0, 0,
            // 0), gives false.
            System.Predicate<UnityEngine.Vector3> fn = (UnityEngine.Vector3 arg1) =>
            {
                return false;
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Predicate_UnityEngine_Vector3_Event target = new DelegateFactory.System_Predicate_UnityEngine_Vector3_Event(func);
            // Call receives its Vector3 by value, so any change it makes to the argument cannot
            // reach the caller's vector.
            System.Predicate<UnityEngine.Vector3> d = new System.Predicate<UnityEngine.Vector3>(target.Call);
            target.method = d.Method;
            return d;
        }
        // The self-bound path creates its own event object, separate from any made by the plain
        // path.
        DelegateFactory.System_Predicate_UnityEngine_Vector3_Event event_ = new DelegateFactory.System_Predicate_UnityEngine_Vector3_Event(func, self);
        System.Predicate<UnityEngine.Vector3> d2 = new System.Predicate<UnityEngine.Vector3>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Predicate_UnityEngine_Vector3(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<UnityEngine.Vector3>), L, pos);
	}
	
	private void Push_System_Predicate_UnityEngine_Vector3(IntPtr L, System.Predicate<UnityEngine.Vector3> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Action&lt;UnityEngine.Vector3&gt; factory; the branches follow the Spine versions above.
    /// </summary>
    public System.Action<UnityEngine.Vector3> System_Action_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // Ignores the vector it is given; the copy is simply dropped.
            System.Action<UnityEngine.Vector3> fn = (UnityEngine.Vector3 arg1) =>
            {
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Action_UnityEngine_Vector3_Event target = new DelegateFactory.System_Action_UnityEngine_Vector3_Event(func);
            System.Action<UnityEngine.Vector3> d = new System.Action<UnityEngine.Vector3>(target.Call);
            target.method = d.Method;
            return d;
        }
        DelegateFactory.System_Action_UnityEngine_Vector3_Event event_ = new DelegateFactory.System_Action_UnityEngine_Vector3_Event(func, self);
        // The delegate keeps event_ alive through its target, so func and self stay referenced
        // from it too.
        System.Action<UnityEngine.Vector3> d2 = new System.Action<UnityEngine.Vector3>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Action_UnityEngine_Vector3(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Vector3>), L, pos);
	}
	
	private void Push_System_Action_UnityEngine_Vector3(IntPtr L, System.Action<UnityEngine.Vector3> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Comparison&lt;UnityEngine.Vector3&gt; factory taking two vectors by value.
    /// </summary>
    public System.Comparison<UnityEngine.Vector3> System_Comparison_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // Returns 0 even for clearly different vectors, for example (1, 0, 0) against (0, 0,
            // 0).
            System.Comparison<UnityEngine.Vector3> fn = (UnityEngine.Vector3 arg1, UnityEngine.Vector3 arg2) =>
            {
                return 0;
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Comparison_UnityEngine_Vector3_Event target = new DelegateFactory.System_Comparison_UnityEngine_Vector3_Event(func);
            // Call on the Vector3 comparison event class must take two Vector3 values and return
            // int for this to compile.
            System.Comparison<UnityEngine.Vector3> d = new System.Comparison<UnityEngine.Vector3>(target.Call);
            target.method = d.Method;
            return d;
        }
        DelegateFactory.System_Comparison_UnityEngine_Vector3_Event event_ = new DelegateFactory.System_Comparison_UnityEngine_Vector3_Event(func, self);
        System.Comparison<UnityEngine.Vector3> d2 = new System.Comparison<UnityEngine.Vector3>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Comparison_UnityEngine_Vector3(IntPtr L, int pos)
	{
		// Checks against Comparison<UnityEngine.Vector3>, a different closed type from the Vector2
		// comparison checked below.
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<UnityEngine.Vector3>), L, pos);
	}
	
	private void Push_System_Comparison_UnityEngine_Vector3(IntPtr L, System.Comparison<UnityEngine.Vector3> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Predicate&lt;UnityEngine.Vector2&gt; factory; like Vector3, Vector2 is a struct passed by
    /// value.
    /// </summary>
    public System.Predicate<UnityEngine.Vector2> System_Predicate_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // Gives false for every vector, so a Vector2 list filter using it matches nothing.
            System.Predicate<UnityEngine.Vector2> fn = (UnityEngine.Vector2 arg1) =>
            {
                return false;
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Predicate_UnityEngine_Vector2_Event target = new DelegateFactory.System_Predicate_UnityEngine_Vector2_Event(func);
            System.Predicate<UnityEngine.Vector2> d = new System.Predicate<UnityEngine.Vector2>(target.Call);
            target.method = d.Method;
            return d;
        }
        DelegateFactory.System_Predicate_UnityEngine_Vector2_Event event_ = new DelegateFactory.System_Predicate_UnityEngine_Vector2_Event(func, self);
        // Binding CallWithSelf here means the self table, when given, goes through the event
        // object rather than the delegate itself.
        System.Predicate<UnityEngine.Vector2> d2 = new System.Predicate<UnityEngine.Vector2>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Predicate_UnityEngine_Vector2(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<UnityEngine.Vector2>), L, pos);
	}
	
	private void Push_System_Predicate_UnityEngine_Vector2(IntPtr L, System.Predicate<UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Action&lt;UnityEngine.Vector2&gt; factory.
    /// </summary>
    public System.Action<UnityEngine.Vector2> System_Action_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // The fallback takes the vector by value and does nothing with it.
            System.Action<UnityEngine.Vector2> fn = (UnityEngine.Vector2 arg1) =>
            {
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Action_UnityEngine_Vector2_Event target = new DelegateFactory.System_Action_UnityEngine_Vector2_Event(func);
            System.Action<UnityEngine.Vector2> d = new System.Action<UnityEngine.Vector2>(target.Call);
            // method is set after construction because the MethodInfo is taken from the delegate
            // just built.
            target.method = d.Method;
            return d;
        }
        DelegateFactory.System_Action_UnityEngine_Vector2_Event event_ = new DelegateFactory.System_Action_UnityEngine_Vector2_Event(func, self);
        System.Action<UnityEngine.Vector2> d2 = new System.Action<UnityEngine.Vector2>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Action_UnityEngine_Vector2(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Vector2>), L, pos);
	}
	
	private void Push_System_Action_UnityEngine_Vector2(IntPtr L, System.Action<UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Comparison&lt;UnityEngine.Vector2&gt; factory.
    /// </summary>
    public System.Comparison<UnityEngine.Vector2> System_Comparison_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // Any two vectors compare as equal here, so the delegate imposes no order.
            System.Comparison<UnityEngine.Vector2> fn = (UnityEngine.Vector2 arg1, UnityEngine.Vector2 arg2) =>
            {
                return 0;
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Comparison_UnityEngine_Vector2_Event target = new DelegateFactory.System_Comparison_UnityEngine_Vector2_Event(func);
            System.Comparison<UnityEngine.Vector2> d = new System.Comparison<UnityEngine.Vector2>(target.Call);
            target.method = d.Method;
            return d;
        }
        DelegateFactory.System_Comparison_UnityEngine_Vector2_Event event_ = new DelegateFactory.System_Comparison_UnityEngine_Vector2_Event(func, self);
        // This is the only branch where self reaches the event object.
        System.Comparison<UnityEngine.Vector2> d2 = new System.Comparison<UnityEngine.Vector2>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Comparison_UnityEngine_Vector2(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<UnityEngine.Vector2>), L, pos);
	}
	
	private void Push_System_Comparison_UnityEngine_Vector2(IntPtr L, System.Comparison<UnityEngine.Vector2> o)
	{
		// Forwards the Vector2 comparison delegate to ToLua.Push.
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Predicate&lt;Spine.Unity.SpineAttachment&gt; factory; SpineAttachment sits in the
    /// Spine.Unity namespace, so the names here carry the extra Unity segment.
    /// </summary>
    public System.Predicate<Spine.Unity.SpineAttachment> System_Predicate_Spine_Unity_SpineAttachment(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // Returns false for any attachment, null included, since the argument is never read.
            System.Predicate<Spine.Unity.SpineAttachment> fn = (Spine.Unity.SpineAttachment arg1) =>
            {
                return false;
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Predicate_Spine_Unity_SpineAttachment_Event target = new DelegateFactory.System_Predicate_Spine_Unity_SpineAttachment_Event(func);
            // Call must take one Spine.Unity.SpineAttachment and return bool for this binding to
            // compile.
            System.Predicate<Spine.Unity.SpineAttachment> d = new System.Predicate<Spine.Unity.SpineAttachment>(target.Call);
            target.method = d.Method;
            return d;
        }
        DelegateFactory.System_Predicate_Spine_Unity_SpineAttachment_Event event_ = new DelegateFactory.System_Predicate_Spine_Unity_SpineAttachment_Event(func, self);
        System.Predicate<Spine.Unity.SpineAttachment> d2 = new System.Predicate<Spine.Unity.SpineAttachment>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Predicate_Spine_Unity_SpineAttachment(IntPtr L, int pos)
	{
		// Checks against Predicate<Spine.Unity.SpineAttachment> by its full namespace-qualified
		// type.
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<Spine.Unity.SpineAttachment>), L, pos);
	}
	
	private void Push_System_Predicate_Spine_Unity_SpineAttachment(IntPtr L, System.Predicate<Spine.Unity.SpineAttachment> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Action&lt;Spine.Unity.SpineAttachment&gt; factory.
    /// </summary>
    public System.Action<Spine.Unity.SpineAttachment> System_Action_Spine_Unity_SpineAttachment(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // The fallback takes an attachment and ignores it.
            System.Action<Spine.Unity.SpineAttachment> fn = (Spine.Unity.SpineAttachment arg1) =>
            {
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Action_Spine_Unity_SpineAttachment_Event target = new DelegateFactory.System_Action_Spine_Unity_SpineAttachment_Event(func);
            System.Action<Spine.Unity.SpineAttachment> d = new System.Action<Spine.Unity.SpineAttachment>(target.Call);
            target.method = d.Method;
            return d;
        }
        // func and self both go to the event object here, and the delegate targets its
        // CallWithSelf.
        DelegateFactory.System_Action_Spine_Unity_SpineAttachment_Event event_ = new DelegateFactory.System_Action_Spine_Unity_SpineAttachment_Event(func, self);
        System.Action<Spine.Unity.SpineAttachment> d2 = new System.Action<Spine.Unity.SpineAttachment>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Action_Spine_Unity_SpineAttachment(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<Spine.Unity.SpineAttachment>), L, pos);
	}
	
	private void Push_System_Action_Spine_Unity_SpineAttachment(IntPtr L, System.Action<Spine.Unity.SpineAttachment> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Comparison&lt;Spine.Unity.SpineAttachment&gt; factory.
    /// </summary>
    public System.Comparison<Spine.Unity.SpineAttachment> System_Comparison_Spine_Unity_SpineAttachment(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // Compares every pair of attachments as 0.
            System.Comparison<Spine.Unity.SpineAttachment> fn = (Spine.Unity.SpineAttachment arg1, Spine.Unity.SpineAttachment arg2) =>
            {
                return 0;
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Comparison_Spine_Unity_SpineAttachment_Event target = new DelegateFactory.System_Comparison_Spine_Unity_SpineAttachment_Event(func);
            System.Comparison<Spine.Unity.SpineAttachment> d = new System.Comparison<Spine.Unity.SpineAttachment>(target.Call);
            target.method = d.Method;
            return d;
        }
        DelegateFactory.System_Comparison_Spine_Unity_SpineAttachment_Event event_ = new DelegateFactory.System_Comparison_Spine_Unity_SpineAttachment_Event(func, self);
        // The self-bound comparison records CallWithSelf in method, after the delegate is built.
        System.Comparison<Spine.Unity.SpineAttachment> d2 = new System.Comparison<Spine.Unity.SpineAttachment>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Comparison_Spine_Unity_SpineAttachment(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<Spine.Unity.SpineAttachment>), L, pos);
	}
	
	private void Push_System_Comparison_Spine_Unity_SpineAttachment(IntPtr L, System.Comparison<Spine.Unity.SpineAttachment> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Predicate&lt;UnityEngine.Color32&gt; factory; Color32 is a struct, so each call passes the
    /// predicate a copy.
    /// </summary>
    public System.Predicate<UnityEngine.Color32> System_Predicate_UnityEngine_Color32(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // Any colour gives false, including one whose channels are all zero.
            System.Predicate<UnityEngine.Color32> fn = (UnityEngine.Color32 arg1) =>
            {
                return false;
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Predicate_UnityEngine_Color32_Event target = new DelegateFactory.System_Predicate_UnityEngine_Color32_Event(func);
            // Call must return bool and take one Color32 for this binding to compile.
            System.Predicate<UnityEngine.Color32> d = new System.Predicate<UnityEngine.Color32>(target.Call);
            target.method = d.Method;
            return d;
        }
        DelegateFactory.System_Predicate_UnityEngine_Color32_Event event_ = new DelegateFactory.System_Predicate_UnityEngine_Color32_Event(func, self);
        System.Predicate<UnityEngine.Color32> d2 = new System.Predicate<UnityEngine.Color32>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Predicate_UnityEngine_Color32(IntPtr L, int pos)
	{
		// Checks against Predicate<UnityEngine.Color32>, not the Action or Comparison types that
		// follow.
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<UnityEngine.Color32>), L, pos);
	}
	
	private void Push_System_Predicate_UnityEngine_Color32(IntPtr L, System.Predicate<UnityEngine.Color32> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Action&lt;UnityEngine.Color32&gt; factory.
    /// </summary>
    public System.Action<UnityEngine.Color32> System_Action_UnityEngine_Color32(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // The fallback drops the colour it receives.
            System.Action<UnityEngine.Color32> fn = (UnityEngine.Color32 arg1) =>
            {
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Action_UnityEngine_Color32_Event target = new DelegateFactory.System_Action_UnityEngine_Color32_Event(func);
            System.Action<UnityEngine.Color32> d = new System.Action<UnityEngine.Color32>(target.Call);
            target.method = d.Method;
            return d;
        }
        // As in every factory here, self is used only when flag is true.
        DelegateFactory.System_Action_UnityEngine_Color32_Event event_ = new DelegateFactory.System_Action_UnityEngine_Color32_Event(func, self);
        System.Action<UnityEngine.Color32> d2 = new System.Action<UnityEngine.Color32>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Action_UnityEngine_Color32(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Color32>), L, pos);
	}
	
	private void Push_System_Action_UnityEngine_Color32(IntPtr L, System.Action<UnityEngine.Color32> o)
	{
		ToLua.Push(L, o);
	}	

    /// <summary>
    /// Comparison&lt;UnityEngine.Color32&gt; factory, the last one in this class.
    /// </summary>
    public System.Comparison<UnityEngine.Color32> System_Comparison_UnityEngine_Color32(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
        if (func == null)
        {
            // Every pair of colours compares as 0, so they stay unordered relative to one another.
            System.Comparison<UnityEngine.Color32> fn = (UnityEngine.Color32 arg1, UnityEngine.Color32 arg2) =>
            {
                return 0;
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Comparison_UnityEngine_Color32_Event target = new DelegateFactory.System_Comparison_UnityEngine_Color32_Event(func);
            System.Comparison<UnityEngine.Color32> d = new System.Comparison<UnityEngine.Color32>(target.Call);
            target.method = d.Method;
            return d;
        }
        DelegateFactory.System_Comparison_UnityEngine_Color32_Event event_ = new DelegateFactory.System_Comparison_UnityEngine_Color32_Event(func, self);
        // The delegate binds CallWithSelf and keeps event_ alive, so func and self remain
        // referenced through it.
        System.Comparison<UnityEngine.Color32> d2 = new System.Comparison<UnityEngine.Color32>(event_.CallWithSelf);
        event_.method = d2.Method;
        return d2;
    }
    
    private bool Check_System_Comparison_UnityEngine_Color32(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<UnityEngine.Color32>), L, pos);
	}
	
	/// <summary>
	/// Forwards the Color32 comparison delegate to ToLua.Push, like every Push helper here.
	/// </summary>
	private void Push_System_Comparison_UnityEngine_Color32(IntPtr L, System.Comparison<UnityEngine.Color32> o)
	{
		ToLua.Push(L, o);
	}	
}
