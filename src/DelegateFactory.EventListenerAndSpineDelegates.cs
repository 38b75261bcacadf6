/*
 * Turns Lua functions into typed C# delegates for UIEventListener callbacks, Spine runtime
 * callbacks and a few System generic delegates over float, SubmeshInstruction and Timeline, and
 * supplies a matching stack check and push for each type. Every delegate type gets the same trio:
 * a public factory taking a LuaFunction, an optional LuaTable and a flag; a Check_ method that
 * asks TypeChecker whether a Lua stack slot holds that delegate type; and a Push_ method that
 * hands a delegate to ToLua.Push. Each factory first turns a null function into a do-nothing
 * delegate, then builds the type's nested _Event wrapper and binds either its Call or its
 * CallWithSelf method, depending on the flag. The bound MethodInfo is written back onto the
 * wrapper's method field before the delegate is returned, so that write has to stay after the
 * binding line. The shown methods keep no state between calls, and each call with a non-null
 * function allocates a new wrapper.
 */
using System;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;

public partial class DelegateFactory
{
    /// <summary>
    /// Builds a BoolDelegate, a handler of (GameObject, bool), from a Lua function. The flag
    /// decides both how the wrapper is constructed and which of its methods is bound. For example,
    /// flag false builds the wrapper from func alone and binds Call, while flag true builds it from
    /// func and self and binds CallWithSelf.
    /// </summary>
    public UIEventListener.BoolDelegate UIEventListener_BoolDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        // The null test runs before the flag is looked at, so a null func yields a no-op handler
        // whether or not self was given. Callers can therefore subscribe the result without
        // guarding against null.
        if (func == null) 
        {
            UIEventListener.BoolDelegate dele = delegate (GameObject param0, bool param1)
            {
                return;
            };
            return dele;
        }

        // On the flag-false path self is never read, even when a non-null table was passed in.
        if (!flag)
        {
            DelegateFactory.UIEventListener_BoolDelegate_Event target = new DelegateFactory.UIEventListener_BoolDelegate_Event(func);
            // Binding target.Call makes the wrapper the delegate's Target. Every call creates a
            // new wrapper, so two delegates made from the same func compare unequal under delegate
            // equality. Removing a handler therefore needs the exact instance this method
            // returned.
            UIEventListener.BoolDelegate result = target.Call;
            // result.Method is the MethodInfo of the bound Call, and it is stored on the wrapper.
            // This line can only run after the binding above, because that binding is where the
            // value comes from.
            target.method = result.Method;
            return result;
        }
        else
        {
            // On the flag-true path the wrapper also receives self, and CallWithSelf is bound.
            // Nothing here checks self for null, so a null table is passed through as it is.
            DelegateFactory.UIEventListener_BoolDelegate_Event target = new DelegateFactory.UIEventListener_BoolDelegate_Event(func, self);
            UIEventListener.BoolDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Returns whatever TypeChecker.CheckDelegateType reports for the value at stack index pos of
    /// the Lua state L, checked against BoolDelegate.
    /// </summary>
    bool Check_UIEventListener_BoolDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.BoolDelegate), L, pos);
    }

    /// <summary>
    /// Passes o to ToLua.Push unchanged, with no null test at this level.
    /// </summary>
    void Push_UIEventListener_BoolDelegate(IntPtr L, UIEventListener.BoolDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same construction as the bool factory, for handlers of (GameObject, float). With flag true
    /// the wrapper also keeps self; with flag false self is dropped.
    /// </summary>
    public UIEventListener.FloatDelegate UIEventListener_FloatDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func gives a handler that ignores both the GameObject and the float it is called
        // with.
        if (func == null) 
        {
            UIEventListener.FloatDelegate dele = delegate (GameObject param0, float param1)
            {
                return;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.UIEventListener_FloatDelegate_Event target = new DelegateFactory.UIEventListener_FloatDelegate_Event(func);
            UIEventListener.FloatDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self branch: the wrapper keeps func and self, and CallWithSelf is the method
            // bound into the returned delegate.
            DelegateFactory.UIEventListener_FloatDelegate_Event target = new DelegateFactory.UIEventListener_FloatDelegate_Event(func, self);
            UIEventListener.FloatDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Reports whether stack slot pos of L matches FloatDelegate, as decided by
    /// TypeChecker.CheckDelegateType.
    /// </summary>
    bool Check_UIEventListener_FloatDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.FloatDelegate), L, pos);
    }

    /// <summary>
    /// Hands the FloatDelegate to ToLua.Push without inspecting it.
    /// </summary>
    void Push_UIEventListener_FloatDelegate(IntPtr L, UIEventListener.FloatDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for handlers taking a GameObject and a Vector2. Vector2 is a value type, so each
    /// invocation hands the bound wrapper method its own copy of the vector.
    /// </summary>
    public UIEventListener.VectorDelegate UIEventListener_VectorDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        // With no Lua function the returned handler does nothing, whatever vector it receives.
        if (func == null) 
        {
            UIEventListener.VectorDelegate dele = delegate (GameObject param0, Vector2 param1)
            {
                return;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.UIEventListener_VectorDelegate_Event target = new DelegateFactory.UIEventListener_VectorDelegate_Event(func);
            UIEventListener.VectorDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The flag-true branch picks CallWithSelf. The delegate must exist before
            // target.method can be filled from its Method property, which is why the binding comes
            // first.
            DelegateFactory.UIEventListener_VectorDelegate_Event target = new DelegateFactory.UIEventListener_VectorDelegate_Event(func, self);
            UIEventListener.VectorDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Asks TypeChecker whether the value at pos on L is acceptable as a VectorDelegate.
    /// </summary>
    bool Check_UIEventListener_VectorDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.VectorDelegate), L, pos);
    }

    /// <summary>
    /// Forwards the VectorDelegate to ToLua.Push as it is.
    /// </summary>
    void Push_UIEventListener_VectorDelegate(IntPtr L, UIEventListener.VectorDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for ObjectDelegate, whose handlers take two GameObject arguments. The flag selects
    /// between the func-only wrapper and the func-plus-self wrapper.
    /// </summary>
    public UIEventListener.ObjectDelegate UIEventListener_ObjectDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func produces a handler that ignores both GameObjects.
        if (func == null) 
        {
            UIEventListener.ObjectDelegate dele = delegate (GameObject param0, GameObject param1)
            {
                return;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.UIEventListener_ObjectDelegate_Event target = new DelegateFactory.UIEventListener_ObjectDelegate_Event(func);
            UIEventListener.ObjectDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Here self is stored in the wrapper next to func, and CallWithSelf is the method the
            // caller's delegate will invoke.
            DelegateFactory.UIEventListener_ObjectDelegate_Event target = new DelegateFactory.UIEventListener_ObjectDelegate_Event(func, self);
            UIEventListener.ObjectDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for ObjectDelegate at stack index pos, delegated entirely to
    /// TypeChecker.CheckDelegateType.
    /// </summary>
    bool Check_UIEventListener_ObjectDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.ObjectDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the ObjectDelegate through ToLua.Push.
    /// </summary>
    void Push_UIEventListener_ObjectDelegate(IntPtr L, UIEventListener.ObjectDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for KeyCodeDelegate handlers of (GameObject, KeyCode). KeyCode is an enum, so any
    /// integer value of it can reach the bound wrapper method unchanged.
    /// </summary>
    public UIEventListener.KeyCodeDelegate UIEventListener_KeyCodeDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        // Null func: the handler discards the key code and returns at once.
        if (func == null) 
        {
            UIEventListener.KeyCodeDelegate dele = delegate (GameObject param0, KeyCode param1)
            {
                return;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.UIEventListener_KeyCodeDelegate_Event target = new DelegateFactory.UIEventListener_KeyCodeDelegate_Event(func);
            UIEventListener.KeyCodeDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The flag-true path keeps self in the wrapper and binds CallWithSelf; the flag-false
            // path above binds Call and keeps only func.
            DelegateFactory.UIEventListener_KeyCodeDelegate_Event target = new DelegateFactory.UIEventListener_KeyCodeDelegate_Event(func, self);
            UIEventListener.KeyCodeDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks stack slot pos of L against KeyCodeDelegate via TypeChecker.
    /// </summary>
    bool Check_UIEventListener_KeyCodeDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.KeyCodeDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the KeyCodeDelegate with ToLua.Push.
    /// </summary>
    void Push_UIEventListener_KeyCodeDelegate(IntPtr L, UIEventListener.KeyCodeDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as a SkeletonRendererDelegate, which receives the SkeletonRenderer
    /// instance as its only argument.
    /// </summary>
    public Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        // With no function the returned delegate accepts the renderer and does nothing with it.
        if (func == null) 
        {
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate dele = delegate (Spine.Unity.SkeletonRenderer param0)
            {
                return;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self variant: the wrapper holds func and self, and CallWithSelf is bound.
            DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func, self);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for SkeletonRendererDelegate at index pos, as reported by
    /// TypeChecker.CheckDelegateType.
    /// </summary>
    bool Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), L, pos);
    }

    /// <summary>
    /// Passes the SkeletonRendererDelegate to ToLua.Push.
    /// </summary>
    void Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for MeshGeneratorDelegate, whose single argument is a MeshGeneratorBuffers value. It
    /// uses the same flag-driven choice between Call and CallWithSelf.
    /// </summary>
    public Spine.Unity.MeshGeneratorDelegate Spine_Unity_MeshGeneratorDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func gives a delegate that leaves the buffers it receives untouched.
        if (func == null) 
        {
            Spine.Unity.MeshGeneratorDelegate dele = delegate (Spine.Unity.MeshGeneratorBuffers param0)
            {
                return;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event target = new DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event(func);
            Spine.Unity.MeshGeneratorDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: the wrapper gets self as well, and the bound method is CallWithSelf.
            DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event target = new DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event(func, self);
            Spine.Unity.MeshGeneratorDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Reports whether the Lua value at pos can serve as a MeshGeneratorDelegate.
    /// </summary>
    bool Check_Spine_Unity_MeshGeneratorDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.MeshGeneratorDelegate), L, pos);
    }

    /// <summary>
    /// Hands the MeshGeneratorDelegate to ToLua.Push.
    /// </summary>
    void Push_Spine_Unity_MeshGeneratorDelegate(IntPtr L, Spine.Unity.MeshGeneratorDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for InstructionDelegate, called with a SkeletonRendererInstruction.
    /// </summary>
    public Spine.Unity.SkeletonRenderer.InstructionDelegate Spine_Unity_SkeletonRenderer_InstructionDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func yields a handler that ignores the instruction argument.
        if (func == null) 
        {
            Spine.Unity.SkeletonRenderer.InstructionDelegate dele = delegate (Spine.Unity.SkeletonRendererInstruction param0)
            {
                return;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.InstructionDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self path mirrors the others: func and self go into the wrapper, and
            // CallWithSelf becomes the delegate's method.
            DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func, self);
            Spine.Unity.SkeletonRenderer.InstructionDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for InstructionDelegate at stack index pos of L.
    /// </summary>
    bool Check_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the InstructionDelegate unchanged.
    /// </summary>
    void Push_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.InstructionDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UpdateBonesDelegate. Its parameter is the ISkeletonAnimation interface, so any
    /// implementing object can arrive as the argument.
    /// </summary>
    public Spine.Unity.UpdateBonesDelegate Spine_Unity_UpdateBonesDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func returns a handler that does nothing with the animation object.
        if (func == null) 
        {
            Spine.Unity.UpdateBonesDelegate dele = delegate (Spine.Unity.ISkeletonAnimation param0)
            {
                return;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event target = new DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event(func);
            Spine.Unity.UpdateBonesDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true binds CallWithSelf on a wrapper built with both func and self.
            DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event target = new DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event(func, self);
            Spine.Unity.UpdateBonesDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// TypeChecker decides whether slot pos holds something usable as an UpdateBonesDelegate.
    /// </summary>
    bool Check_Spine_Unity_UpdateBonesDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the UpdateBonesDelegate through ToLua.Push.
    /// </summary>
    void Push_Spine_Unity_UpdateBonesDelegate(IntPtr L, Spine.Unity.UpdateBonesDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for TrackEntryDelegate, a callback taking one TrackEntry.
    /// </summary>
    public Spine.AnimationState.TrackEntryDelegate Spine_AnimationState_TrackEntryDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func gives a handler that ignores the track entry.
        if (func == null) 
        {
            Spine.AnimationState.TrackEntryDelegate dele = delegate (Spine.TrackEntry param0)
            {
                return;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event(func);
            Spine.AnimationState.TrackEntryDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag set, the wrapper carries self and the delegate targets CallWithSelf.
            DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event(func, self);
            Spine.AnimationState.TrackEntryDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against TrackEntryDelegate using TypeChecker.
    /// </summary>
    bool Check_Spine_AnimationState_TrackEntryDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the TrackEntryDelegate to Lua.
    /// </summary>
    void Push_Spine_AnimationState_TrackEntryDelegate(IntPtr L, Spine.AnimationState.TrackEntryDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for TrackEntryEventDelegate, a callback receiving a TrackEntry together with a Spine
    /// Event.
    /// </summary>
    public Spine.AnimationState.TrackEntryEventDelegate Spine_AnimationState_TrackEntryEventDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        // With no function, both the entry and the event are ignored.
        if (func == null) 
        {
            Spine.AnimationState.TrackEntryEventDelegate dele = delegate (Spine.TrackEntry param0, Spine.Event param1)
            {
                return;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event(func);
            Spine.AnimationState.TrackEntryEventDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self branch keeps self in the wrapper and binds CallWithSelf.
            DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event(func, self);
            Spine.AnimationState.TrackEntryEventDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for TrackEntryEventDelegate at index pos.
    /// </summary>
    bool Check_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryEventDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the TrackEntryEventDelegate via ToLua.Push.
    /// </summary>
    void Push_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, Spine.AnimationState.TrackEntryEventDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for SkeletonUtilityDelegate, which takes no arguments. With flag false the Lua
    /// function is invoked through Call; with flag true it goes through CallWithSelf.
    /// </summary>
    public Spine.Unity.SkeletonUtility.SkeletonUtilityDelegate Spine_Unity_SkeletonUtility_SkeletonUtilityDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func gives an empty parameterless delegate, so invoking it is a no-op.
        if (func == null) 
        {
            Spine.Unity.SkeletonUtility.SkeletonUtilityDelegate dele = delegate ()
            {
                return;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.Spine_Unity_SkeletonUtility_SkeletonUtilityDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonUtility_SkeletonUtilityDelegate_Event(func);
            Spine.Unity.SkeletonUtility.SkeletonUtilityDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The wrapper is built with self here, and CallWithSelf is bound.
            DelegateFactory.Spine_Unity_SkeletonUtility_SkeletonUtilityDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonUtility_SkeletonUtilityDelegate_Event(func, self);
            Spine.Unity.SkeletonUtility.SkeletonUtilityDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Asks TypeChecker whether slot pos of L is a SkeletonUtilityDelegate.
    /// </summary>
    bool Check_Spine_Unity_SkeletonUtility_SkeletonUtilityDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonUtility.SkeletonUtilityDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the SkeletonUtilityDelegate.
    /// </summary>
    void Push_Spine_Unity_SkeletonUtility_SkeletonUtilityDelegate(IntPtr L, Spine.Unity.SkeletonUtility.SkeletonUtilityDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Predicate&lt;float&gt; from a Lua function. Unlike the void handlers, the fallback
    /// here has to produce a value.
    /// </summary>
    public Predicate<float> System_Predicate_float(LuaFunction func, LuaTable self, bool flag)
    {
        // With no Lua function the predicate answers false for every float. For example,
        // List<float>.FindAll given this delegate returns an empty list, and Exists returns false.
        if (func == null) 
        {
            Predicate<float> dele = delegate (float param0)
            {
                return false;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.System_Predicate_float_Event target = new DelegateFactory.System_Predicate_float_Event(func);
            Predicate<float> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: the predicate result comes from CallWithSelf on a wrapper holding func
            // and self.
            DelegateFactory.System_Predicate_float_Event target = new DelegateFactory.System_Predicate_float_Event(func, self);
            Predicate<float> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for Predicate&lt;float&gt; at stack index pos.
    /// </summary>
    bool Check_System_Predicate_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<float>), L, pos);
    }

    /// <summary>
    /// Pushes the Predicate&lt;float&gt; unchanged.
    /// </summary>
    void Push_System_Predicate_float(IntPtr L, System.Predicate<float> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;float&gt; from a Lua function, choosing Call or CallWithSelf by flag.
    /// </summary>
    public Action<float> System_Action_float(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func makes an action that ignores its float.
        if (func == null) 
        {
            Action<float> dele = delegate (float param0)
            {
                return;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.System_Action_float_Event target = new DelegateFactory.System_Action_float_Event(func);
            Action<float> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self branch binds CallWithSelf on a wrapper that also stores self.
            DelegateFactory.System_Action_float_Event target = new DelegateFactory.System_Action_float_Event(func, self);
            Action<float> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;float&gt; through TypeChecker.
    /// </summary>
    bool Check_System_Action_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<float>), L, pos);
    }

    /// <summary>
    /// Pushes the Action&lt;float&gt;.
    /// </summary>
    void Push_System_Action_float(IntPtr L, System.Action<float> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Comparison&lt;float&gt; from a Lua function.
    /// </summary>
    public Comparison<float> System_Comparison_float(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func gives a comparer that returns 0, so every pair compares equal. List<T>.Sort
        // is not a stable sort, so sorting with it may still reorder elements that differ.
        if (func == null) 
        {
            Comparison<float> dele = delegate (float param0, float param1)
            {
                return 0;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.System_Comparison_float_Event target = new DelegateFactory.System_Comparison_float_Event(func);
            Comparison<float> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: comparisons are answered by CallWithSelf on a wrapper holding func and
            // self.
            DelegateFactory.System_Comparison_float_Event target = new DelegateFactory.System_Comparison_float_Event(func, self);
            Comparison<float> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for Comparison&lt;float&gt; at pos.
    /// </summary>
    bool Check_System_Comparison_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<float>), L, pos);
    }

    /// <summary>
    /// Pushes the Comparison&lt;float&gt;.
    /// </summary>
    void Push_System_Comparison_float(IntPtr L, System.Comparison<float> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Predicate over SubmeshInstruction from a Lua function.
    /// </summary>
    public Predicate<Spine.Unity.SubmeshInstruction> System_Predicate_Spine_Unity_SubmeshInstruction(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback predicate returns false for every instruction, so a RemoveAll call using it
        // removes nothing and returns 0.
        if (func == null) 
        {
            Predicate<Spine.Unity.SubmeshInstruction> dele = delegate (Spine.Unity.SubmeshInstruction param0)
            {
                return false;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.System_Predicate_Spine_Unity_SubmeshInstruction_Event target = new DelegateFactory.System_Predicate_Spine_Unity_SubmeshInstruction_Event(func);
            Predicate<Spine.Unity.SubmeshInstruction> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag set, the wrapper holds self and CallWithSelf is bound.
            DelegateFactory.System_Predicate_Spine_Unity_SubmeshInstruction_Event target = new DelegateFactory.System_Predicate_Spine_Unity_SubmeshInstruction_Event(func, self);
            Predicate<Spine.Unity.SubmeshInstruction> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks stack slot pos against Predicate&lt;SubmeshInstruction&gt;.
    /// </summary>
    bool Check_System_Predicate_Spine_Unity_SubmeshInstruction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<Spine.Unity.SubmeshInstruction>), L, pos);
    }

    /// <summary>
    /// Pushes the Predicate&lt;SubmeshInstruction&gt;.
    /// </summary>
    void Push_System_Predicate_Spine_Unity_SubmeshInstruction(IntPtr L, System.Predicate<Spine.Unity.SubmeshInstruction> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action over SubmeshInstruction from a Lua function.
    /// </summary>
    public Action<Spine.Unity.SubmeshInstruction> System_Action_Spine_Unity_SubmeshInstruction(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func gives an action that ignores each instruction passed to it.
        if (func == null) 
        {
            Action<Spine.Unity.SubmeshInstruction> dele = delegate (Spine.Unity.SubmeshInstruction param0)
            {
                return;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.System_Action_Spine_Unity_SubmeshInstruction_Event target = new DelegateFactory.System_Action_Spine_Unity_SubmeshInstruction_Event(func);
            Action<Spine.Unity.SubmeshInstruction> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The flag-true path: func and self go into the wrapper, and CallWithSelf is bound.
            DelegateFactory.System_Action_Spine_Unity_SubmeshInstruction_Event target = new DelegateFactory.System_Action_Spine_Unity_SubmeshInstruction_Event(func, self);
            Action<Spine.Unity.SubmeshInstruction> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for Action&lt;SubmeshInstruction&gt; at pos.
    /// </summary>
    bool Check_System_Action_Spine_Unity_SubmeshInstruction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Spine.Unity.SubmeshInstruction>), L, pos);
    }

    /// <summary>
    /// Pushes the Action&lt;SubmeshInstruction&gt;.
    /// </summary>
    void Push_System_Action_Spine_Unity_SubmeshInstruction(IntPtr L, System.Action<Spine.Unity.SubmeshInstruction> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Comparison over SubmeshInstruction from a Lua function.
    /// </summary>
    public Comparison<Spine.Unity.SubmeshInstruction> System_Comparison_Spine_Unity_SubmeshInstruction(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback returns 0 for every pair, treating all instructions as equal in ordering.
        if (func == null) 
        {
            Comparison<Spine.Unity.SubmeshInstruction> dele = delegate (Spine.Unity.SubmeshInstruction param0, Spine.Unity.SubmeshInstruction param1)
            {
                return 0;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.System_Comparison_Spine_Unity_SubmeshInstruction_Event target = new DelegateFactory.System_Comparison_Spine_Unity_SubmeshInstruction_Event(func);
            Comparison<Spine.Unity.SubmeshInstruction> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: CallWithSelf on a wrapper that keeps self answers each comparison.
            DelegateFactory.System_Comparison_Spine_Unity_SubmeshInstruction_Event target = new DelegateFactory.System_Comparison_Spine_Unity_SubmeshInstruction_Event(func, self);
            Comparison<Spine.Unity.SubmeshInstruction> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks slot pos against Comparison&lt;SubmeshInstruction&gt;.
    /// </summary>
    bool Check_System_Comparison_Spine_Unity_SubmeshInstruction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<Spine.Unity.SubmeshInstruction>), L, pos);
    }

    /// <summary>
    /// Pushes the Comparison&lt;SubmeshInstruction&gt;.
    /// </summary>
    void Push_System_Comparison_Spine_Unity_SubmeshInstruction(IntPtr L, System.Comparison<Spine.Unity.SubmeshInstruction> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Predicate over Spine.Timeline from a Lua function.
    /// </summary>
    public Predicate<Spine.Timeline> System_Predicate_Spine_Timeline(LuaFunction func, LuaTable self, bool flag)
    {
        // With no function the predicate rejects every timeline. For example, Find with it returns
        // null, because Timeline is tested here as a class-typed argument.
        if (func == null) 
        {
            Predicate<Spine.Timeline> dele = delegate (Spine.Timeline param0)
            {
                return false;
            };
            return dele;
        }

        if (!flag)
        {
            DelegateFactory.System_Predicate_Spine_Timeline_Event target = new DelegateFactory.System_Predicate_Spine_Timeline_Event(func);
            Predicate<Spine.Timeline> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self variant binds CallWithSelf on a wrapper holding func and self.
            DelegateFactory.System_Predicate_Spine_Timeline_Event target = new DelegateFactory.System_Predicate_Spine_Timeline_Event(func, self);
            Predicate<Spine.Timeline> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for Predicate&lt;Spine.Timeline&gt; at stack index pos.
    /// </summary>
    bool Check_System_Predicate_Spine_Timeline(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<Spine.Timeline>), L, pos);
    }

    /// <summary>
    /// Pushes the Predicate&lt;Spine.Timeline&gt; through ToLua.Push.
    /// </summary>
    void Push_System_Predicate_Spine_Timeline(IntPtr L, System.Predicate<Spine.Timeline> o)
    {
        ToLua.Push(L, o);
    }
}
