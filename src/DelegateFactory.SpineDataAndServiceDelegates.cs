/*
 * Turns Lua functions into typed .NET delegates and moves those delegates across the Lua stack.
 * Each delegate type gets a trio of methods: a public factory, a Check_ test and a Push_ helper.
 * The factories cover Spine skin, animation, bone-data and track-entry predicates, actions and
 * comparisons, plus string predicates, actions and comparisons, a log callback, a
 * dictionary-returning func, an advertisement show-result action, two emoji text callbacks and an
 * application pause handler. Every factory follows the same steps. It first checks func for null,
 * then reads flag to decide whether the Lua table self is bound into a per-type _Event wrapper.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

public partial class DelegateFactory {
    /// <summary>
    /// Picks one of three results. A null func gives a stub that ignores its input. A non-null func
    /// with flag false gives a wrapper over func alone, bound to Call. A non-null func with flag
    /// true gives a wrapper over func and self, bound to CallWithSelf. For example, (f, t, true)
    /// yields a delegate whose Target is a wrapper holding both f and t.
    /// </summary>
    public System.Predicate<Spine.Skin> System_Predicate_Spine_Skin(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // The null test runs before flag is read, so a null func discards both self and flag, even
        // when flag is true.
        if (func == null) {
            System.Predicate<Spine.Skin> dgt =
            (Spine.Skin param0)=> {
                // A constant false stub means List<Spine.Skin>.Find returns null, FindAll returns
                // an empty list and Exists returns false. It never throws.
                return false;
            };
            return dgt;
        } else if (flag == false) {
            System_Predicate_Spine_Skin_Event target = new System_Predicate_Spine_Skin_Event(func);
            System.Predicate<Spine.Skin> d = target.Call;
            // The wrapper gets the MethodInfo of its own Call method. This assignment can only
            // happen after d exists, because d.Method is read from the bound delegate.
            target.method = d.Method;
            return d;
        } else {
            // Both func and self are passed to the constructor here. self is not null-checked, so
            // a null self still reaches the wrapper when flag is true.
            System_Predicate_Spine_Skin_Event target = new System_Predicate_Spine_Skin_Event(func, self);
            System.Predicate<Spine.Skin> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Reports whether the value at stack index pos of Lua state L is acceptable as a
    /// Predicate&lt;Spine.Skin&gt;. The test is left entirely to TypeChecker.CheckDelegateType with
    /// the closed generic type.
    /// </summary>
    bool Check_System_Predicate_Spine_Skin(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<Spine.Skin>), L, pos);
    }

    /// <summary>
    /// Hands an existing delegate to ToLua.Push, which puts it onto the Lua stack of L. No wrapper
    /// is created here.
    /// </summary>
    void Push_System_Predicate_Spine_Skin(IntPtr L, System.Predicate<Spine.Skin> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Same three-way choice as the skin predicate factory. The null-func stub here simply returns,
    /// so invoking it has no effect.
    /// </summary>
    public System.Action<Spine.Skin> System_Action_Spine_Skin(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Action<Spine.Skin> dgt =
                (Spine.Skin param0)=> {
                    return;
                };
            return dgt;
        } else if (flag == false) {
            System_Action_Spine_Skin_Event target = new System_Action_Spine_Skin_Event(func);
            System.Action<Spine.Skin> d = target.Call;
            // Stores the MethodInfo of Call on the wrapper. In the flag-true branch it is
            // CallWithSelf instead, so the stored method tells the two modes apart.
            target.method = d.Method;
            return d;
        } else {
            System_Action_Spine_Skin_Event target = new System_Action_Spine_Skin_Event(func, self);
            System.Action<Spine.Skin> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Delegates the stack-slot test for Action&lt;Spine.Skin&gt; to TypeChecker. Only the type
    /// argument differs from the other Check_ methods.
    /// </summary>
    bool Check_System_Action_Spine_Skin(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Spine.Skin>), L, pos);
    }

    void Push_System_Action_Spine_Skin(IntPtr L, System.Action<Spine.Skin> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds a two-argument comparer over skins. The null-func stub reports every pair as equal.
    /// </summary>
    public System.Comparison<Spine.Skin> System_Comparison_Spine_Skin(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Comparison<Spine.Skin> dgt =
                (Spine.Skin param0, Spine.Skin param1)=> {
                    // Returning 0 for all pairs makes a sort treat every element as equal.
                    // List<T>.Sort is not stable, so the resulting order of skins is unspecified
                    // rather than preserved.
                    return 0;
                };
            return dgt;
        } else if (flag == false) {
            // Without self, the Lua function is reached through Call, which receives only the two
            // skins being compared.
            System_Comparison_Spine_Skin_Event target = new System_Comparison_Spine_Skin_Event(func);
            System.Comparison<Spine.Skin> d = target.Call;
            target.method = d.Method;
            return d;
        } else {
            System_Comparison_Spine_Skin_Event target = new System_Comparison_Spine_Skin_Event(func, self);
            System.Comparison<Spine.Skin> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Comparison_Spine_Skin(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<Spine.Skin>), L, pos);
    }

    void Push_System_Comparison_Spine_Skin(IntPtr L, System.Comparison<Spine.Skin> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Predicate factory for Spine.Animation. It has the same null, flag-false and flag-true
    /// branches as the skin version.
    /// </summary>
    public System.Predicate<Spine.Animation> System_Predicate_Spine_Animation(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Predicate<Spine.Animation> dgt =
            (Spine.Animation param0)=> {
                // A null func yields a predicate that matches no animation, so searches with it
                // find nothing.
                return false;
            };
            return dgt;
        } else if (flag == false) {
            System_Predicate_Spine_Animation_Event target = new System_Predicate_Spine_Animation_Event(func);
            System.Predicate<Spine.Animation> d = target.Call;
            target.method = d.Method;
            return d;
        } else {
            // The flag-true branch binds self into the wrapper for use by CallWithSelf.
            System_Predicate_Spine_Animation_Event target = new System_Predicate_Spine_Animation_Event(func, self);
            System.Predicate<Spine.Animation> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Asks TypeChecker whether stack slot pos holds something usable as
    /// Predicate&lt;Spine.Animation&gt;.
    /// </summary>
    bool Check_System_Predicate_Spine_Animation(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<Spine.Animation>), L, pos);
    }

    void Push_System_Predicate_Spine_Animation(IntPtr L, System.Predicate<Spine.Animation> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Action factory for Spine.Animation. A null func gives a stub that returns at once.
    /// </summary>
    public System.Action<Spine.Animation> System_Action_Spine_Animation(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Action<Spine.Animation> dgt =
                (Spine.Animation param0)=> {
                    return;
                };
            return dgt;
        } else if (flag == false) {
            System_Action_Spine_Animation_Event target = new System_Action_Spine_Animation_Event(func);
            System.Action<Spine.Animation> d = target.Call;
            // As in every factory, the method field is filled from the delegate just built, so it
            // names Call on this wrapper type.
            target.method = d.Method;
            return d;
        } else {
            System_Action_Spine_Animation_Event target = new System_Action_Spine_Animation_Event(func, self);
            System.Action<Spine.Animation> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_Spine_Animation(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Spine.Animation>), L, pos);
    }

    void Push_System_Action_Spine_Animation(IntPtr L, System.Action<Spine.Animation> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Comparison factory for animations. The null stub reports all pairs as equal, like the other
    /// Comparison factories.
    /// </summary>
    public System.Comparison<Spine.Animation> System_Comparison_Spine_Animation(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Comparison<Spine.Animation> dgt =
                (Spine.Animation param0, Spine.Animation param1)=> {
                    return 0;
                };
            return dgt;
        } else if (flag == false) {
            // Without self, the wrapper is built from func alone and the delegate binds to Call.
            System_Comparison_Spine_Animation_Event target = new System_Comparison_Spine_Animation_Event(func);
            System.Comparison<Spine.Animation> d = target.Call;
            target.method = d.Method;
            return d;
        } else {
            System_Comparison_Spine_Animation_Event target = new System_Comparison_Spine_Animation_Event(func, self);
            System.Comparison<Spine.Animation> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// The type test for Comparison&lt;Spine.Animation&gt; is left wholly to
    /// TypeChecker.CheckDelegateType.
    /// </summary>
    bool Check_System_Comparison_Spine_Animation(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<Spine.Animation>), L, pos);
    }

    void Push_System_Comparison_Spine_Animation(IntPtr L, System.Comparison<Spine.Animation> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Predicate factory for Spine.BoneData. Branch order is the same: null func first, then flag.
    /// </summary>
    public System.Predicate<Spine.BoneData> System_Predicate_Spine_BoneData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Predicate<Spine.BoneData> dgt =
            (Spine.BoneData param0)=> {
                // With no Lua function, every BoneData is rejected, so FindAll with this predicate
                // yields an empty list.
                return false;
            };
            return dgt;
        } else if (flag == false) {
            System_Predicate_Spine_BoneData_Event target = new System_Predicate_Spine_BoneData_Event(func);
            System.Predicate<Spine.BoneData> d = target.Call;
            target.method = d.Method;
            return d;
        } else {
            // A non-null func with flag true gives a wrapper holding both func and self.
            System_Predicate_Spine_BoneData_Event target = new System_Predicate_Spine_BoneData_Event(func, self);
            System.Predicate<Spine.BoneData> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Predicate_Spine_BoneData(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<Spine.BoneData>), L, pos);
    }

    void Push_System_Predicate_Spine_BoneData(IntPtr L, System.Predicate<Spine.BoneData> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Action factory for Spine.BoneData. With a null func, the stub ignores its argument and
    /// returns.
    /// </summary>
    public System.Action<Spine.BoneData> System_Action_Spine_BoneData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Action<Spine.BoneData> dgt =
                (Spine.BoneData param0)=> {
                    return;
                };
            return dgt;
        } else if (flag == false) {
            System_Action_Spine_BoneData_Event target = new System_Action_Spine_BoneData_Event(func);
            System.Action<Spine.BoneData> d = target.Call;
            // The stored MethodInfo comes from the same delegate instance that is returned.
            target.method = d.Method;
            return d;
        } else {
            System_Action_Spine_BoneData_Event target = new System_Action_Spine_BoneData_Event(func, self);
            System.Action<Spine.BoneData> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_Spine_BoneData(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Spine.BoneData>), L, pos);
    }

    void Push_System_Action_Spine_BoneData(IntPtr L, System.Action<Spine.BoneData> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Comparison factory for BoneData. A null func yields a comparer that returns 0 for every
    /// pair.
    /// </summary>
    public System.Comparison<Spine.BoneData> System_Comparison_Spine_BoneData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Comparison<Spine.BoneData> dgt =
                (Spine.BoneData param0, Spine.BoneData param1)=> {
                    return 0;
                };
            return dgt;
        } else if (flag == false) {
            System_Comparison_Spine_BoneData_Event target = new System_Comparison_Spine_BoneData_Event(func);
            System.Comparison<Spine.BoneData> d = target.Call;
            target.method = d.Method;
            return d;
        } else {
            // Both the Lua function and the table self are handed to the wrapper before binding to
            // CallWithSelf.
            System_Comparison_Spine_BoneData_Event target = new System_Comparison_Spine_BoneData_Event(func, self);
            System.Comparison<Spine.BoneData> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Comparison_Spine_BoneData(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<Spine.BoneData>), L, pos);
    }

    void Push_System_Comparison_Spine_BoneData(IntPtr L, System.Comparison<Spine.BoneData> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Predicate factory for Spine.TrackEntry, built with the same three-way selection as the other
    /// predicate factories.
    /// </summary>
    public System.Predicate<Spine.TrackEntry> System_Predicate_Spine_TrackEntry(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Predicate<Spine.TrackEntry> dgt =
            (Spine.TrackEntry param0)=> {
                // A null func gives a predicate whose answer is always false, whatever track entry
                // it is given.
                return false;
            };
            return dgt;
        } else if (flag == false) {
            System_Predicate_Spine_TrackEntry_Event target = new System_Predicate_Spine_TrackEntry_Event(func);
            System.Predicate<Spine.TrackEntry> d = target.Call;
            target.method = d.Method;
            return d;
        } else {
            // With flag true, self travels with func into the wrapper.
            System_Predicate_Spine_TrackEntry_Event target = new System_Predicate_Spine_TrackEntry_Event(func, self);
            System.Predicate<Spine.TrackEntry> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Predicate_Spine_TrackEntry(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<Spine.TrackEntry>), L, pos);
    }

    void Push_System_Predicate_Spine_TrackEntry(IntPtr L, System.Predicate<Spine.TrackEntry> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Action factory for Spine.TrackEntry. The null-func stub returns without touching its
    /// argument.
    /// </summary>
    public System.Action<Spine.TrackEntry> System_Action_Spine_TrackEntry(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Action<Spine.TrackEntry> dgt =
                (Spine.TrackEntry param0)=> {
                    return;
                };
            return dgt;
        } else if (flag == false) {
            // Without self, only func is wrapped and the delegate binds to Call.
            System_Action_Spine_TrackEntry_Event target = new System_Action_Spine_TrackEntry_Event(func);
            System.Action<Spine.TrackEntry> d = target.Call;
            target.method = d.Method;
            return d;
        } else {
            System_Action_Spine_TrackEntry_Event target = new System_Action_Spine_TrackEntry_Event(func, self);
            System.Action<Spine.TrackEntry> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_Spine_TrackEntry(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Spine.TrackEntry>), L, pos);
    }

    void Push_System_Action_Spine_TrackEntry(IntPtr L, System.Action<Spine.TrackEntry> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Comparison factory for TrackEntry. A null func yields a constant-zero comparer.
    /// </summary>
    public System.Comparison<Spine.TrackEntry> System_Comparison_Spine_TrackEntry(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Comparison<Spine.TrackEntry> dgt =
                (Spine.TrackEntry param0, Spine.TrackEntry param1)=> {
                    return 0;
                };
            return dgt;
        } else if (flag == false) {
            System_Comparison_Spine_TrackEntry_Event target = new System_Comparison_Spine_TrackEntry_Event(func);
            System.Comparison<Spine.TrackEntry> d = target.Call;
            target.method = d.Method;
            return d;
        } else {
            System_Comparison_Spine_TrackEntry_Event target = new System_Comparison_Spine_TrackEntry_Event(func, self);
            // The delegate binds to CallWithSelf, so the wrapper that holds self is the delegate's
            // Target.
            System.Comparison<Spine.TrackEntry> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Comparison_Spine_TrackEntry(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<Spine.TrackEntry>), L, pos);
    }

    void Push_System_Comparison_Spine_TrackEntry(IntPtr L, System.Comparison<Spine.TrackEntry> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Log callback factory taking two strings and a UnityEngine.LogType. A null func yields a
    /// handler that discards all three values.
    /// </summary>
    public BuglyAgent.LogCallbackDelegate BuglyAgent_LogCallbackDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            BuglyAgent.LogCallbackDelegate dgt =
                (string param0, string param1, UnityEngine.LogType param2)=> {
                    return;
                };
            return dgt;
        } else if (flag == false) {
            // Without self, the three log arguments reach the wrapper's Call.
            BuglyAgent_LogCallbackDelegate_Event target = new BuglyAgent_LogCallbackDelegate_Event(func);
            BuglyAgent.LogCallbackDelegate d = target.Call;
            target.method = d.Method;
            return d;
        } else {
            BuglyAgent_LogCallbackDelegate_Event target = new BuglyAgent_LogCallbackDelegate_Event(func, self);
            BuglyAgent.LogCallbackDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests stack slot pos against the log callback delegate type through TypeChecker.
    /// </summary>
    bool Check_BuglyAgent_LogCallbackDelegate(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(BuglyAgent.LogCallbackDelegate), L, pos);
    }

    void Push_BuglyAgent_LogCallbackDelegate(IntPtr L, BuglyAgent.LogCallbackDelegate o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for a parameterless Func that returns Dictionary&lt;string,string&gt;. This is the
    /// only factory here whose delegate takes no arguments.
    /// </summary>
    public System.Func<System.Collections.Generic.Dictionary<string,string>> System_Func_System_Collections_Generic_Dictionary_string_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Func<System.Collections.Generic.Dictionary<string,string>> dgt =
                ()=> {
                    // The null-func stub returns null, not an empty dictionary. Code that invokes
                    // the result must be ready for a null dictionary.
                    return null;
                };
            return dgt;
        } else if (flag == false) {
            System_Func_System_Collections_Generic_Dictionary_string_string_Event target = new System_Func_System_Collections_Generic_Dictionary_string_string_Event(func);
            System.Func<System.Collections.Generic.Dictionary<string,string>> d = target.Call;
            target.method = d.Method;
            return d;
        } else {
            // The flag-true branch binds self, and the dictionary then comes from CallWithSelf.
            System_Func_System_Collections_Generic_Dictionary_string_string_Event target = new System_Func_System_Collections_Generic_Dictionary_string_string_Event(func, self);
            System.Func<System.Collections.Generic.Dictionary<string,string>> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Func_System_Collections_Generic_Dictionary_string_string(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Func<System.Collections.Generic.Dictionary<string,string>>), L, pos);
    }

    void Push_System_Func_System_Collections_Generic_Dictionary_string_string(IntPtr L, System.Func<System.Collections.Generic.Dictionary<string,string>> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for an Action over UnityEngine.Advertisements.ShowResult. A null func gives a no-op
    /// for every result value.
    /// </summary>
    public System.Action<UnityEngine.Advertisements.ShowResult> System_Action_UnityEngine_Advertisements_ShowResult(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Action<UnityEngine.Advertisements.ShowResult> dgt =
                (UnityEngine.Advertisements.ShowResult param0)=> {
                    return;
                };
            return dgt;
        } else if (flag == false) {
            // Without self, the ShowResult value is handed to the wrapper's Call.
            System_Action_UnityEngine_Advertisements_ShowResult_Event target = new System_Action_UnityEngine_Advertisements_ShowResult_Event(func);
            System.Action<UnityEngine.Advertisements.ShowResult> d = target.Call;
            target.method = d.Method;
            return d;
        } else {
            System_Action_UnityEngine_Advertisements_ShowResult_Event target = new System_Action_UnityEngine_Advertisements_ShowResult_Event(func, self);
            System.Action<UnityEngine.Advertisements.ShowResult> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks stack slot pos against Action&lt;ShowResult&gt; using TypeChecker.
    /// </summary>
    bool Check_System_Action_UnityEngine_Advertisements_ShowResult(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Advertisements.ShowResult>), L, pos);
    }

    void Push_System_Action_UnityEngine_Advertisements_ShowResult(IntPtr L, System.Action<UnityEngine.Advertisements.ShowResult> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for the emoji matching delegate, which takes a string and an int and returns an int.
    /// </summary>
    public EmojiText.EmojiMatching EmojiText_EmojiMatching(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            EmojiText.EmojiMatching dgt =
                (string param0, int param1)=> {
                    // With no Lua function, the stub returns 0 for any string and index.
                    return 0;
                };
            return dgt;
        } else if (flag == false) {
            EmojiText_EmojiMatching_Event target = new EmojiText_EmojiMatching_Event(func);
            EmojiText.EmojiMatching d = target.Call;
            target.method = d.Method;
            return d;
        } else {
            // The flag-true branch wraps func with self, and the int result then comes from
            // CallWithSelf.
            EmojiText_EmojiMatching_Event target = new EmojiText_EmojiMatching_Event(func, self);
            EmojiText.EmojiMatching d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_EmojiText_EmojiMatching(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(EmojiText.EmojiMatching), L, pos);
    }

    void Push_EmojiText_EmojiMatching(IntPtr L, EmojiText.EmojiMatching o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for the emoji callback, which takes a UnityEngine.Vector3 and a string. A null func
    /// makes it a no-op.
    /// </summary>
    public EmojiText.OnEmoji EmojiText_OnEmoji(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            EmojiText.OnEmoji dgt =
                (UnityEngine.Vector3 param0, string param1)=> {
                    return;
                };
            return dgt;
        } else if (flag == false) {
            // Without self, both the position and the string reach the wrapper's Call.
            EmojiText_OnEmoji_Event target = new EmojiText_OnEmoji_Event(func);
            EmojiText.OnEmoji d = target.Call;
            target.method = d.Method;
            return d;
        } else {
            EmojiText_OnEmoji_Event target = new EmojiText_OnEmoji_Event(func, self);
            EmojiText.OnEmoji d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// The type test for the emoji callback goes through TypeChecker.CheckDelegateType.
    /// </summary>
    bool Check_EmojiText_OnEmoji(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(EmojiText.OnEmoji), L, pos);
    }

    void Push_EmojiText_OnEmoji(IntPtr L, EmojiText.OnEmoji o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Predicate&lt;string&gt; factory with the same null and flag branches as the Spine
    /// predicates.
    /// </summary>
    public System.Predicate<string> System_Predicate_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Predicate<string> dgt =
            (string param0)=> {
                // A null func gives a predicate that rejects every string, including null and
                // empty strings.
                return false;
            };
            return dgt;
        } else if (flag == false) {
            System_Predicate_string_Event target = new System_Predicate_string_Event(func);
            System.Predicate<string> d = target.Call;
            target.method = d.Method;
            return d;
        } else {
            System_Predicate_string_Event target = new System_Predicate_string_Event(func, self);
            System.Predicate<string> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Predicate_string(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<string>), L, pos);
    }

    void Push_System_Predicate_string(IntPtr L, System.Predicate<string> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Action&lt;string&gt; factory. With a null func, the stub ignores the string it receives.
    /// </summary>
    public System.Action<string> System_Action_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Action<string> dgt =
                (string param0)=> {
                    return;
                };
            return dgt;
        } else if (flag == false) {
            System_Action_string_Event target = new System_Action_string_Event(func);
            System.Action<string> d = target.Call;
            target.method = d.Method;
            return d;
        } else {
            // The flag-true branch keeps self alongside func in the wrapper.
            System_Action_string_Event target = new System_Action_string_Event(func, self);
            System.Action<string> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_string(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<string>), L, pos);
    }

    void Push_System_Action_string(IntPtr L, System.Action<string> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Comparison&lt;string&gt; factory. The null stub treats all strings as equal, so it imposes
    /// no ordering.
    /// </summary>
    public System.Comparison<string> System_Comparison_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Comparison<string> dgt =
                (string param0, string param1)=> {
                    return 0;
                };
            return dgt;
        } else if (flag == false) {
            // Without self, only the two strings are passed on, through Call.
            System_Comparison_string_Event target = new System_Comparison_string_Event(func);
            System.Comparison<string> d = target.Call;
            target.method = d.Method;
            return d;
        } else {
            System_Comparison_string_Event target = new System_Comparison_string_Event(func, self);
            System.Comparison<string> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Comparison_string(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<string>), L, pos);
    }

    void Push_System_Comparison_string(IntPtr L, System.Comparison<string> o) {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for the application pause handler, which takes a single bool. A null func yields a
    /// handler that ignores it.
    /// </summary>
    public AppLifeHandler.ApplicationPauseHandle AppLifeHandler_ApplicationPauseHandle(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            AppLifeHandler.ApplicationPauseHandle dgt =
                (bool param0)=> {
                    return;
                };
            return dgt;
        } else if (flag == false) {
            AppLifeHandler_ApplicationPauseHandle_Event target = new AppLifeHandler_ApplicationPauseHandle_Event(func);
            AppLifeHandler.ApplicationPauseHandle d = target.Call;
            target.method = d.Method;
            return d;
        } else {
            // Both func and self go into the wrapper, and the handler binds to CallWithSelf.
            AppLifeHandler_ApplicationPauseHandle_Event target = new AppLifeHandler_ApplicationPauseHandle_Event(func, self);
            AppLifeHandler.ApplicationPauseHandle d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests stack slot pos against the pause handler delegate type through TypeChecker.
    /// </summary>
    bool Check_AppLifeHandler_ApplicationPauseHandle(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(AppLifeHandler.ApplicationPauseHandle), L, pos);
    }

    /// <summary>
    /// Pushes an existing pause handler onto the Lua stack of L through ToLua.Push. No wrapper is
    /// built here.
    /// </summary>
    void Push_AppLifeHandler_ApplicationPauseHandle(IntPtr L, AppLifeHandler.ApplicationPauseHandle o) {
        ToLua.Push(L, o);
    }
}
