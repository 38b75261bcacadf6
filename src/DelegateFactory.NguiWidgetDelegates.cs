/*
 * Turns Lua functions into typed C# delegates for 21 callback types, and gives each type a stack
 * check helper and a push helper. Each factory method returns one of three delegates. If func is
 * null, it returns a no-op that gives back its type's default. If flag is false, it returns a
 * delegate bound to the Call method of a wrapper holding only func. If flag is true, it returns
 * one bound to CallWithSelf on a wrapper that also holds self. On both wrapper paths the delegate
 * is built first and its Method is then stored on the wrapper. The Check_ helpers forward the
 * delegate type, the state pointer L and the stack index pos to TypeChecker.CheckDelegateType, and
 * the Push_ helpers forward L and the delegate to ToLua.Push.
 */
using LuaInterface;

public partial class DelegateFactory
{

    /// <summary>
    /// Never returns null, so callers can invoke the result without a null check. For example, func
    /// = null gives a delegate that takes a UIPanel and does nothing. Func f with flag true gives a
    /// delegate whose calls go to CallWithSelf on a wrapper holding f and self.
    /// </summary>
    public UIPanel.OnClippingMoved UIPanel_OnClippingMoved(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // A null func overrides flag and self, so neither is read on this path.
        if (func == null)
        {
            // Takes the panel argument and ignores it; nothing is stored or forwarded.
            UIPanel.OnClippingMoved fn = delegate (UIPanel param0)
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // With flag false the wrapper gets only func, so a non-null self is dropped here.
            DelegateFactory.UIPanel_OnClippingMoved_Event target = new DelegateFactory.UIPanel_OnClippingMoved_Event(func);
            UIPanel.OnClippingMoved result = new UIPanel.OnClippingMoved(target.Call);
            // This must follow construction because Method is read from the built delegate. It
            // therefore holds the MethodInfo of the wrapper's own Call.
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true both func and self go to the wrapper, and self is passed as given,
            // including null.
            DelegateFactory.UIPanel_OnClippingMoved_Event target = new DelegateFactory.UIPanel_OnClippingMoved_Event(func, self);
            UIPanel.OnClippingMoved result = new UIPanel.OnClippingMoved(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Does no check of its own; it returns the bool from TypeChecker.CheckDelegateType for
    /// UIPanel.OnClippingMoved at index pos of state L.
    /// </summary>
    bool Check_UIPanel_OnClippingMoved(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIPanel.OnClippingMoved), L, pos);
    }

    void Push_UIPanel_OnClippingMoved(System.IntPtr L, UIPanel.OnClippingMoved o)
    {
        // Passes L and o to ToLua.Push unchanged; a null o is not filtered here.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Uses the same three-way choice as the panel factory, but this delegate maps a bool to a
    /// bool, so the no-op branch has to produce a value.
    /// </summary>
    public UIToggle.Validate UIToggle_Validate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no Lua function the result is false for either input, for example fn(true) and
            // fn(false) both give false.
            UIToggle.Validate fn = delegate (bool param0)
            {
                // do nothing 
                return false;
            };
            return fn;
        }
        else if (!flag)
        {
            // With flag false only func is kept; the bool the delegate returns comes from the
            // wrapper's Call.
            DelegateFactory.UIToggle_Validate_Event target = new DelegateFactory.UIToggle_Validate_Event(func);
            UIToggle.Validate result = new UIToggle.Validate(target.Call);
            // Set after the delegate exists, since the MethodInfo is taken from result.
            target.method = result.Method;
            return result;
        }
        else
        {
            // This branch keeps self next to func and binds CallWithSelf, so the returned bool
            // comes from that method.
            DelegateFactory.UIToggle_Validate_Event target = new DelegateFactory.UIToggle_Validate_Event(func, self);
            UIToggle.Validate result = new UIToggle.Validate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_UIToggle_Validate(System.IntPtr L, int pos)
    {
        // Returns TypeChecker.CheckDelegateType's verdict for UIToggle.Validate at L, pos.
        return TypeChecker.CheckDelegateType(typeof(UIToggle.Validate), L, pos);
    }

    void Push_UIToggle_Validate(System.IntPtr L, UIToggle.Validate o)
    {
        // Forwards to ToLua.Push with no conversion or null test.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This factory is for a parameterless void delegate, so the null path needs neither arguments
    /// nor a return value.
    /// </summary>
    public UIProgressBar.OnDragFinished UIProgressBar_OnDragFinished(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // An empty body: invoking it has no effect and returns nothing.
            UIProgressBar.OnDragFinished fn = delegate ()
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // With flag false, self is ignored even when supplied.
            DelegateFactory.UIProgressBar_OnDragFinished_Event target = new DelegateFactory.UIProgressBar_OnDragFinished_Event(func);
            UIProgressBar.OnDragFinished result = new UIProgressBar.OnDragFinished(target.Call);
            // The wrapper keeps the MethodInfo of its own Call, read back from the delegate that
            // was just built.
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, func and self are kept together and the delegate goes through
            // CallWithSelf.
            DelegateFactory.UIProgressBar_OnDragFinished_Event target = new DelegateFactory.UIProgressBar_OnDragFinished_Event(func, self);
            UIProgressBar.OnDragFinished result = new UIProgressBar.OnDragFinished(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_UIProgressBar_OnDragFinished(System.IntPtr L, int pos)
    {
        // The answer comes wholly from TypeChecker.CheckDelegateType for
        // UIProgressBar.OnDragFinished.
        return TypeChecker.CheckDelegateType(typeof(UIProgressBar.OnDragFinished), L, pos);
    }

    void Push_UIProgressBar_OnDragFinished(System.IntPtr L, UIProgressBar.OnDragFinished o)
    {
        // Hands o to ToLua.Push as it is.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This factory is for a parameterless void delegate; it follows the same null, Call and
    /// CallWithSelf order as the others.
    /// </summary>
    public UIGrid.OnReposition UIGrid_OnReposition(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Without a Lua function, firing this delegate does nothing.
            UIGrid.OnReposition fn = delegate ()
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Wrapper without self: on this branch only func is kept.
            DelegateFactory.UIGrid_OnReposition_Event target = new DelegateFactory.UIGrid_OnReposition_Event(func);
            UIGrid.OnReposition result = new UIGrid.OnReposition(target.Call);
            // Stored after construction; result.Method is where the MethodInfo comes from.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Keeps self with func; the delegate targets CallWithSelf.
            DelegateFactory.UIGrid_OnReposition_Event target = new DelegateFactory.UIGrid_OnReposition_Event(func, self);
            UIGrid.OnReposition result = new UIGrid.OnReposition(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_UIGrid_OnReposition(System.IntPtr L, int pos)
    {
        // Delegates the decision to TypeChecker.CheckDelegateType with the UIGrid.OnReposition
        // type.
        return TypeChecker.CheckDelegateType(typeof(UIGrid.OnReposition), L, pos);
    }

    void Push_UIGrid_OnReposition(System.IntPtr L, UIGrid.OnReposition o)
    {
        // Pushes o through ToLua.Push without a check.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Comparison of two Transforms, so the result is an int sort key whose sign orders
    /// the pair.
    /// </summary>
    public System.Comparison<UnityEngine.Transform> System_Comparison_UnityEngine_Transform(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Returns 0 for every pair, which by the Comparison contract means the two are equal.
            // Sorting with it gives no ordering of its own, so the resulting order is whatever the
            // sort leaves.
            System.Comparison<UnityEngine.Transform> fn = delegate (UnityEngine.Transform param0, UnityEngine.Transform param1)
            {
                // do nothing 
                return 0;
            };
            return fn;
        }
        else if (!flag)
        {
            // With flag false, the int result comes from the wrapper's Call on func alone.
            DelegateFactory.System_Comparison_UnityEngine_Transform_Event target = new DelegateFactory.System_Comparison_UnityEngine_Transform_Event(func);
            System.Comparison<UnityEngine.Transform> result = new System.Comparison<UnityEngine.Transform>(target.Call);
            // Read from the finished delegate, so this line cannot move above its construction.
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, self travels with func and the comparison runs through CallWithSelf.
            DelegateFactory.System_Comparison_UnityEngine_Transform_Event target = new DelegateFactory.System_Comparison_UnityEngine_Transform_Event(func, self);
            System.Comparison<UnityEngine.Transform> result = new System.Comparison<UnityEngine.Transform>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_System_Comparison_UnityEngine_Transform(System.IntPtr L, int pos)
    {
        // The type passed in is the closed generic Comparison of Transform, so the check is for
        // that exact delegate type.
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<UnityEngine.Transform>), L, pos);
    }

    void Push_System_Comparison_UnityEngine_Transform(System.IntPtr L, System.Comparison<UnityEngine.Transform> o)
    {
        // Forwards the comparison to ToLua.Push unchanged.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This factory is for a parameterless void callback; it follows the same branch order as the
    /// grid factory.
    /// </summary>
    public UITable.OnReposition UITable_OnReposition(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // No-op used when func is null; it has no side effects.
            UITable.OnReposition fn = delegate ()
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Keeps only func; self is not read on this branch.
            DelegateFactory.UITable_OnReposition_Event target = new DelegateFactory.UITable_OnReposition_Event(func);
            UITable.OnReposition result = new UITable.OnReposition(target.Call);
            // Set after the delegate exists; it records the Call MethodInfo.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Binds CallWithSelf on a wrapper holding both func and self.
            DelegateFactory.UITable_OnReposition_Event target = new DelegateFactory.UITable_OnReposition_Event(func, self);
            UITable.OnReposition result = new UITable.OnReposition(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_UITable_OnReposition(System.IntPtr L, int pos)
    {
        // Returns TypeChecker.CheckDelegateType's result for UITable.OnReposition.
        return TypeChecker.CheckDelegateType(typeof(UITable.OnReposition), L, pos);
    }

    void Push_UITable_OnReposition(System.IntPtr L, UITable.OnReposition o)
    {
        // Pushes o via ToLua.Push without a null test.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This delegate takes a string, an int and a char and returns a char, so the no-op branch
    /// needs a char result.
    /// </summary>
    public UIInput.OnValidate UIInput_OnValidate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Returns the character with code zero for any input, for example fn("ab", 1, 'c')
            // gives (char)0 and not 'c'.
            UIInput.OnValidate fn = delegate (string param0, int param1, char param2)
            {
                // do nothing 
                return (char)0;
            };
            return fn;
        }
        else if (!flag)
        {
            // With flag false the returned char comes from the wrapper's Call on func only.
            DelegateFactory.UIInput_OnValidate_Event target = new DelegateFactory.UIInput_OnValidate_Event(func);
            UIInput.OnValidate result = new UIInput.OnValidate(target.Call);
            // Assigned after construction, since result.Method only exists once result is built.
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, self is kept and the three arguments reach CallWithSelf.
            DelegateFactory.UIInput_OnValidate_Event target = new DelegateFactory.UIInput_OnValidate_Event(func, self);
            UIInput.OnValidate result = new UIInput.OnValidate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_UIInput_OnValidate(System.IntPtr L, int pos)
    {
        // Hands the UIInput.OnValidate type, L and pos to TypeChecker.CheckDelegateType and
        // returns its answer.
        return TypeChecker.CheckDelegateType(typeof(UIInput.OnValidate), L, pos);
    }

    void Push_UIInput_OnValidate(System.IntPtr L, UIInput.OnValidate o)
    {
        // Forwards o to ToLua.Push.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This factory is for a parameterless void notification delegate; it uses the same three
    /// branches.
    /// </summary>
    public UIScrollView.OnDragNotification UIScrollView_OnDragNotification(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Does nothing when no Lua function is given.
            UIScrollView.OnDragNotification fn = delegate ()
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Only func goes into the wrapper; self is discarded.
            DelegateFactory.UIScrollView_OnDragNotification_Event target = new DelegateFactory.UIScrollView_OnDragNotification_Event(func);
            UIScrollView.OnDragNotification result = new UIScrollView.OnDragNotification(target.Call);
            // Records the bound Call method on the wrapper, taken from the finished delegate.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Keeps self and binds CallWithSelf.
            DelegateFactory.UIScrollView_OnDragNotification_Event target = new DelegateFactory.UIScrollView_OnDragNotification_Event(func, self);
            UIScrollView.OnDragNotification result = new UIScrollView.OnDragNotification(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_UIScrollView_OnDragNotification(System.IntPtr L, int pos)
    {
        // Delegates the check for UIScrollView.OnDragNotification to TypeChecker.
        return TypeChecker.CheckDelegateType(typeof(UIScrollView.OnDragNotification), L, pos);
    }

    void Push_UIScrollView_OnDragNotification(System.IntPtr L, UIScrollView.OnDragNotification o)
    {
        // Pushes o unchanged.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This is a second parameterless void delegate of the same outer type. It has its own wrapper
    /// class, so the two types are not interchangeable.
    /// </summary>
    public UIScrollView.OnDraging UIScrollView_OnDraging(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Empty body: nothing happens if it fires.
            UIScrollView.OnDraging fn = delegate ()
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // With flag false the wrapper holds func alone.
            DelegateFactory.UIScrollView_OnDraging_Event target = new DelegateFactory.UIScrollView_OnDraging_Event(func);
            UIScrollView.OnDraging result = new UIScrollView.OnDraging(target.Call);
            // Read after the delegate exists, so it holds the MethodInfo of Call.
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true both func and self are stored and CallWithSelf is the target.
            DelegateFactory.UIScrollView_OnDraging_Event target = new DelegateFactory.UIScrollView_OnDraging_Event(func, self);
            UIScrollView.OnDraging result = new UIScrollView.OnDraging(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_UIScrollView_OnDraging(System.IntPtr L, int pos)
    {
        // Checks against UIScrollView.OnDraging only, not the notification delegate above.
        return TypeChecker.CheckDelegateType(typeof(UIScrollView.OnDraging), L, pos);
    }

    void Push_UIScrollView_OnDraging(System.IntPtr L, UIScrollView.OnDraging o)
    {
        // Forwards to ToLua.Push.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This delegate takes a single string and returns nothing.
    /// </summary>
    public UIPopupList.LegacyEvent UIPopupList_LegacyEvent(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Receives the string and drops it.
            UIPopupList.LegacyEvent fn = delegate (string param0)
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Only func is wrapped and the delegate targets Call.
            DelegateFactory.UIPopupList_LegacyEvent_Event target = new DelegateFactory.UIPopupList_LegacyEvent_Event(func);
            UIPopupList.LegacyEvent result = new UIPopupList.LegacyEvent(target.Call);
            // Taken from result, so it must come after the delegate is made.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Stores self too and routes the string through CallWithSelf.
            DelegateFactory.UIPopupList_LegacyEvent_Event target = new DelegateFactory.UIPopupList_LegacyEvent_Event(func, self);
            UIPopupList.LegacyEvent result = new UIPopupList.LegacyEvent(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_UIPopupList_LegacyEvent(System.IntPtr L, int pos)
    {
        // Returns TypeChecker.CheckDelegateType's result for UIPopupList.LegacyEvent.
        return TypeChecker.CheckDelegateType(typeof(UIPopupList.LegacyEvent), L, pos);
    }

    void Push_UIPopupList_LegacyEvent(System.IntPtr L, UIPopupList.LegacyEvent o)
    {
        // Pushes o as given.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// The generic Action takes a UIButton and two bools, giving three arguments in and no result.
    /// </summary>
    public System.Action<UIButton, bool, bool> System_Action_UIButton_bool_bool(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Accepts all three arguments and ignores them.
            System.Action<UIButton, bool, bool> fn = delegate (UIButton param0, bool param1, bool param2)
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // The wrapper for this closed generic type keeps only func.
            DelegateFactory.System_Action_UIButton_bool_bool_Event target = new DelegateFactory.System_Action_UIButton_bool_bool_Event(func);
            System.Action<UIButton, bool, bool> result = new System.Action<UIButton, bool, bool>(target.Call);
            // Holds the MethodInfo of the Call bound just above.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Both func and self are kept, and all three arguments go to CallWithSelf.
            DelegateFactory.System_Action_UIButton_bool_bool_Event target = new DelegateFactory.System_Action_UIButton_bool_bool_Event(func, self);
            System.Action<UIButton, bool, bool> result = new System.Action<UIButton, bool, bool>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_System_Action_UIButton_bool_bool(System.IntPtr L, int pos)
    {
        // The typeof is the closed Action over UIButton, bool and bool, so differently typed
        // Actions do not match this helper's type argument.
        return TypeChecker.CheckDelegateType(typeof(System.Action<UIButton, bool, bool>), L, pos);
    }

    void Push_System_Action_UIButton_bool_bool(System.IntPtr L, System.Action<UIButton, bool, bool> o)
    {
        // Forwards o to ToLua.Push.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This factory is for a parameterless void delegate nested in SpringPanel.
    /// </summary>
    public SpringPanel.OnFinished SpringPanel_OnFinished(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Without func, it does nothing when invoked.
            SpringPanel.OnFinished fn = delegate ()
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // With flag false, self is not kept.
            DelegateFactory.SpringPanel_OnFinished_Event target = new DelegateFactory.SpringPanel_OnFinished_Event(func);
            SpringPanel.OnFinished result = new SpringPanel.OnFinished(target.Call);
            // Set only after the delegate exists.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Stores func and self and targets CallWithSelf.
            DelegateFactory.SpringPanel_OnFinished_Event target = new DelegateFactory.SpringPanel_OnFinished_Event(func, self);
            SpringPanel.OnFinished result = new SpringPanel.OnFinished(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_SpringPanel_OnFinished(System.IntPtr L, int pos)
    {
        // Passes the SpringPanel.OnFinished type to TypeChecker.CheckDelegateType.
        return TypeChecker.CheckDelegateType(typeof(SpringPanel.OnFinished), L, pos);
    }

    void Push_SpringPanel_OnFinished(System.IntPtr L, SpringPanel.OnFinished o)
    {
        // Pushes o unchanged.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This is a second parameterless delegate on SpringPanel. It has its own wrapper and check,
    /// separate from OnFinished.
    /// </summary>
    public SpringPanel.OnSpringMove SpringPanel_OnSpringMove(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // It is an empty callback.
            SpringPanel.OnSpringMove fn = delegate ()
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Wraps func only.
            DelegateFactory.SpringPanel_OnSpringMove_Event target = new DelegateFactory.SpringPanel_OnSpringMove_Event(func);
            SpringPanel.OnSpringMove result = new SpringPanel.OnSpringMove(target.Call);
            // Records the Call MethodInfo from result.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Keeps self and binds CallWithSelf.
            DelegateFactory.SpringPanel_OnSpringMove_Event target = new DelegateFactory.SpringPanel_OnSpringMove_Event(func, self);
            SpringPanel.OnSpringMove result = new SpringPanel.OnSpringMove(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_SpringPanel_OnSpringMove(System.IntPtr L, int pos)
    {
        // Checks for SpringPanel.OnSpringMove specifically.
        return TypeChecker.CheckDelegateType(typeof(SpringPanel.OnSpringMove), L, pos);
    }

    void Push_SpringPanel_OnSpringMove(System.IntPtr L, SpringPanel.OnSpringMove o)
    {
        // Forwards o to ToLua.Push.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This factory is for a parameterless void callback; it uses the same three-way selection.
    /// </summary>
    public EventDelegate.Callback EventDelegate_Callback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // No-op returned for a null func.
            EventDelegate.Callback fn = delegate ()
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Only func is stored on this branch.
            DelegateFactory.EventDelegate_Callback_Event target = new DelegateFactory.EventDelegate_Callback_Event(func);
            EventDelegate.Callback result = new EventDelegate.Callback(target.Call);
            // Read after the delegate is constructed.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Keeps self alongside func and uses CallWithSelf.
            DelegateFactory.EventDelegate_Callback_Event target = new DelegateFactory.EventDelegate_Callback_Event(func, self);
            EventDelegate.Callback result = new EventDelegate.Callback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_EventDelegate_Callback(System.IntPtr L, int pos)
    {
        // Returns TypeChecker.CheckDelegateType's answer for EventDelegate.Callback.
        return TypeChecker.CheckDelegateType(typeof(EventDelegate.Callback), L, pos);
    }

    void Push_EventDelegate_Callback(System.IntPtr L, EventDelegate.Callback o)
    {
        // Pushes o without a null check.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This delegate takes one GameObject argument and returns nothing.
    /// </summary>
    public UICenterOnChild.OnCenterCallback UICenterOnChild_OnCenterCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Ignores the GameObject it receives.
            UICenterOnChild.OnCenterCallback fn = delegate (UnityEngine.GameObject param0)
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // With flag false the GameObject reaches the wrapper's Call, and self is not kept.
            DelegateFactory.UICenterOnChild_OnCenterCallback_Event target = new DelegateFactory.UICenterOnChild_OnCenterCallback_Event(func);
            UICenterOnChild.OnCenterCallback result = new UICenterOnChild.OnCenterCallback(target.Call);
            // Set from the built delegate.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Keeps self and routes the call through CallWithSelf.
            DelegateFactory.UICenterOnChild_OnCenterCallback_Event target = new DelegateFactory.UICenterOnChild_OnCenterCallback_Event(func, self);
            UICenterOnChild.OnCenterCallback result = new UICenterOnChild.OnCenterCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_UICenterOnChild_OnCenterCallback(System.IntPtr L, int pos)
    {
        // Delegates to TypeChecker with the UICenterOnChild.OnCenterCallback type.
        return TypeChecker.CheckDelegateType(typeof(UICenterOnChild.OnCenterCallback), L, pos);
    }

    void Push_UICenterOnChild_OnCenterCallback(System.IntPtr L, UICenterOnChild.OnCenterCallback o)
    {
        // Forwards o unchanged.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This delegate takes a GameObject and two ints and returns nothing. VariableWrapContent below
    /// has the same shape but a separate type.
    /// </summary>
    public UIWrapContent.OnInitializeItem UIWrapContent_OnInitializeItem(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // All three arguments are discarded.
            UIWrapContent.OnInitializeItem fn = delegate (UnityEngine.GameObject param0, int param1, int param2)
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Only func goes into this wrapper.
            DelegateFactory.UIWrapContent_OnInitializeItem_Event target = new DelegateFactory.UIWrapContent_OnInitializeItem_Event(func);
            UIWrapContent.OnInitializeItem result = new UIWrapContent.OnInitializeItem(target.Call);
            // Records the Call method after construction.
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, self is kept and the three arguments go to CallWithSelf.
            DelegateFactory.UIWrapContent_OnInitializeItem_Event target = new DelegateFactory.UIWrapContent_OnInitializeItem_Event(func, self);
            UIWrapContent.OnInitializeItem result = new UIWrapContent.OnInitializeItem(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_UIWrapContent_OnInitializeItem(System.IntPtr L, int pos)
    {
        // Checks for UIWrapContent.OnInitializeItem only, so the same-shaped VariableWrapContent
        // type is checked by its own helper.
        return TypeChecker.CheckDelegateType(typeof(UIWrapContent.OnInitializeItem), L, pos);
    }

    void Push_UIWrapContent_OnInitializeItem(System.IntPtr L, UIWrapContent.OnInitializeItem o)
    {
        // Pushes o as given.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This factory is for a closed generic Action over a single NotiData argument.
    /// </summary>
    public System.Action<NotiData> System_Action_NotiData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Drops the NotiData argument.
            System.Action<NotiData> fn = delegate (NotiData param0)
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Wraps func alone.
            DelegateFactory.System_Action_NotiData_Event target = new DelegateFactory.System_Action_NotiData_Event(func);
            System.Action<NotiData> result = new System.Action<NotiData>(target.Call);
            // Taken from result after it is built.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Stores self with func and binds CallWithSelf.
            DelegateFactory.System_Action_NotiData_Event target = new DelegateFactory.System_Action_NotiData_Event(func, self);
            System.Action<NotiData> result = new System.Action<NotiData>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_System_Action_NotiData(System.IntPtr L, int pos)
    {
        // Passes the closed Action of NotiData type to TypeChecker.
        return TypeChecker.CheckDelegateType(typeof(System.Action<NotiData>), L, pos);
    }

    void Push_System_Action_NotiData(System.IntPtr L, System.Action<NotiData> o)
    {
        // Forwards o to ToLua.Push.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This Action takes an array of UnityEngine.Object and an AssetBundle and returns nothing.
    /// </summary>
    public System.Action<UnityEngine.Object[], UnityEngine.AssetBundle> System_Action_UnityEngine_Objects_UnityEngine_AssetBundle(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Ignores both the array and the bundle.
            System.Action<UnityEngine.Object[], UnityEngine.AssetBundle> fn = delegate (UnityEngine.Object[] param0, UnityEngine.AssetBundle param1)
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Only func is stored, and the two arguments reach Call.
            DelegateFactory.System_Action_UnityEngine_Objects_UnityEngine_AssetBundle_Event target = new DelegateFactory.System_Action_UnityEngine_Objects_UnityEngine_AssetBundle_Event(func);
            System.Action<UnityEngine.Object[], UnityEngine.AssetBundle> result = new System.Action<UnityEngine.Object[], UnityEngine.AssetBundle>(target.Call);
            // Records the Call MethodInfo, read after construction.
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, self is kept and the arguments go to CallWithSelf.
            DelegateFactory.System_Action_UnityEngine_Objects_UnityEngine_AssetBundle_Event target = new DelegateFactory.System_Action_UnityEngine_Objects_UnityEngine_AssetBundle_Event(func, self);
            System.Action<UnityEngine.Object[], UnityEngine.AssetBundle> result = new System.Action<UnityEngine.Object[], UnityEngine.AssetBundle>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_System_Action_UnityEngine_Objects_UnityEngine_AssetBundle(System.IntPtr L, int pos)
    {
        // The typeof pairs an Object array with an AssetBundle, so the check is for that exact
        // Action type.
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Object[], UnityEngine.AssetBundle>), L, pos);
    }

    void Push_System_Action_UnityEngine_Objects_UnityEngine_AssetBundle(System.IntPtr L, System.Action<UnityEngine.Object[], UnityEngine.AssetBundle> o)
    {
        // Pushes o unchanged.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This Action takes a single AsyncGPUReadbackRequest value and returns nothing.
    /// </summary>
    public System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest> System_Action_UnityEngine_Rendering_AsyncGPUReadbackRequest(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Receives the request and does nothing with it.
            System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest> fn = delegate (UnityEngine.Rendering.AsyncGPUReadbackRequest param0)
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Wraps func alone for the Call path.
            DelegateFactory.System_Action_UnityEngine_Rendering_AsyncGPUReadbackRequest_Event target = new DelegateFactory.System_Action_UnityEngine_Rendering_AsyncGPUReadbackRequest_Event(func);
            System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest> result = new System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>(target.Call);
            // Set from the delegate after it exists.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Keeps self and targets CallWithSelf.
            DelegateFactory.System_Action_UnityEngine_Rendering_AsyncGPUReadbackRequest_Event target = new DelegateFactory.System_Action_UnityEngine_Rendering_AsyncGPUReadbackRequest_Event(func, self);
            System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest> result = new System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_System_Action_UnityEngine_Rendering_AsyncGPUReadbackRequest(System.IntPtr L, int pos)
    {
        // Checks for the closed Action of AsyncGPUReadbackRequest.
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>), L, pos);
    }

    void Push_System_Action_UnityEngine_Rendering_AsyncGPUReadbackRequest(System.IntPtr L, System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest> o)
    {
        // Forwards o to ToLua.Push.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This factory has the same GameObject, int, int shape as UIWrapContent's factory, but it
    /// produces VariableWrapContent's own delegate and wrapper types.
    /// </summary>
    public VariableWrapContent.OnInitializeItem VariableWrapContent_OnInitializeItem(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Discards all three arguments.
            VariableWrapContent.OnInitializeItem fn = delegate (UnityEngine.GameObject param0, int param1, int param2)
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // With flag false, only func is kept.
            DelegateFactory.VariableWrapContent_OnInitializeItem_Event target = new DelegateFactory.VariableWrapContent_OnInitializeItem_Event(func);
            VariableWrapContent.OnInitializeItem result = new VariableWrapContent.OnInitializeItem(target.Call);
            // Read after construction.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Stores func and self and binds CallWithSelf.
            DelegateFactory.VariableWrapContent_OnInitializeItem_Event target = new DelegateFactory.VariableWrapContent_OnInitializeItem_Event(func, self);
            VariableWrapContent.OnInitializeItem result = new VariableWrapContent.OnInitializeItem(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_VariableWrapContent_OnInitializeItem(System.IntPtr L, int pos)
    {
        // Checks for VariableWrapContent.OnInitializeItem, not the UIWrapContent type.
        return TypeChecker.CheckDelegateType(typeof(VariableWrapContent.OnInitializeItem), L, pos);
    }

    void Push_VariableWrapContent_OnInitializeItem(System.IntPtr L, VariableWrapContent.OnInitializeItem o)
    {
        // Pushes o unchanged.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This delegate takes one GameObject and returns nothing, the same shape as the center
    /// callback but a distinct type.
    /// </summary>
    public UIEventListener.VoidDelegate UIEventListener_VoidDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Ignores the GameObject when no Lua function is given.
            UIEventListener.VoidDelegate fn = delegate (UnityEngine.GameObject param0)
            {
                // do nothing 
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Only func is wrapped and the delegate targets Call.
            DelegateFactory.UIEventListener_VoidDelegate_Event target = new DelegateFactory.UIEventListener_VoidDelegate_Event(func);
            UIEventListener.VoidDelegate result = new UIEventListener.VoidDelegate(target.Call);
            // Records the Call method from result.
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, self is kept and CallWithSelf is bound.
            DelegateFactory.UIEventListener_VoidDelegate_Event target = new DelegateFactory.UIEventListener_VoidDelegate_Event(func, self);
            UIEventListener.VoidDelegate result = new UIEventListener.VoidDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    bool Check_UIEventListener_VoidDelegate(System.IntPtr L, int pos)
    {
        // Returns TypeChecker.CheckDelegateType's result for UIEventListener.VoidDelegate.
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.VoidDelegate), L, pos);
    }

    void Push_UIEventListener_VoidDelegate(System.IntPtr L, UIEventListener.VoidDelegate o)
    {
        // Forwards o to ToLua.Push without a null check.
        ToLua.Push(L, o);
    }
}
