/*
 * Bridges Lua functions to typed C# delegates. A factory method chooses one of three forms from
 * its arguments: an empty delegate when the function is null, a wrapper bound to CallWithSelf when
 * flag is set, or a wrapper bound to Call otherwise. Every wrapper follows the same sequence:
 * BeginPCall, push the delegate's arguments in order, PCall, read any result, then EndPCall.
 * Because of this order, each result is read while the call is still open. The Check_ and Push_
 * methods test and push values of these delegate types on the Lua stack.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// The core the other DelegateFactory parts build on: the creator type, the tables Register fills,
/// the factories of the last four registered types, and one wrapper class per factory whose Call
/// and CallWithSelf run the script function with the delegate's arguments (self first).
/// </summary>
public partial class DelegateFactory
{
    /// <summary>
    /// A creator receives the Lua function, an optional self table, and a flag that decides whether
    /// self is pushed as the first Lua argument; the factory methods below take exactly this shape.
    /// </summary>
    public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);

    /// <summary>
    /// Delegate type to creator; a Dictionary holds one value per key, so each delegate type has at
    /// most one creator here.
    /// </summary>
    static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
    /// <summary>
    /// One shared instance, created with the class's static state, on which the instance factory
    /// methods can be called.
    /// </summary>
    static DelegateFactory factory = new DelegateFactory();

    /// <summary>
    /// Turns a Lua function into an ApplicationQuitHandle. A null function gives an empty delegate,
    /// so the result can be invoked without a null check. A set flag binds the wrapper's
    /// CallWithSelf, and otherwise the wrapper's Call is bound.
    /// </summary>
    public AppLifeHandler.ApplicationQuitHandle AppLifeHandler_ApplicationQuitHandle(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The empty lambda sends nothing to Lua; invoking it simply returns.
            AppLifeHandler.ApplicationQuitHandle fn = () =>
            {

            };

            return fn;
        }
        else if (flag)
        {
            // With flag set, the wrapper keeps self, and the delegate points at CallWithSelf, so
            // Lua receives self before any delegate argument.
            AppLifeHandler_ApplicationQuitHandle_Event obj = new AppLifeHandler_ApplicationQuitHandle_Event(func, self);
            AppLifeHandler.ApplicationQuitHandle fn = obj.CallWithSelf;
            // Stores on the wrapper the MethodInfo of the method the delegate is bound to, here
            // CallWithSelf.
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            // Without self, the wrapper holds only the function, and Call pushes just the
            // delegate's own arguments.
            AppLifeHandler_ApplicationQuitHandle_Event obj = new AppLifeHandler_ApplicationQuitHandle_Event(func);
            AppLifeHandler.ApplicationQuitHandle fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Reports whether the Lua value at stack slot pos fits ApplicationQuitHandle, leaving the
    /// rules for delegate types to TypeChecker.
    /// </summary>
    private bool Check_AppLifeHandler_ApplicationQuitHandle(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(AppLifeHandler.ApplicationQuitHandle), L, pos);
    }

    /// <summary>
    /// Pushes a C# delegate of this type onto the Lua stack through the general delegate push, so
    /// it reaches Lua as an object rather than a plain Lua function.
    /// </summary>
    private void Push_AppLifeHandler_ApplicationQuitHandle(IntPtr L, AppLifeHandler.ApplicationQuitHandle o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// The same three-way choice as the quit handler, for a handler that takes one bool. The empty
    /// form accepts the bool and drops it, and the wrapped forms pass it on to Lua as a boolean.
    /// </summary>
    public AppLifeHandler.ApplicationFocusHandle AppLifeHandler_ApplicationFocusHandle(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            AppLifeHandler.ApplicationFocusHandle fn = (bool param0) =>
            {

            };

            return fn;
        }
        else if (flag)
        {
            AppLifeHandler_ApplicationFocusHandle_Event obj = new AppLifeHandler_ApplicationFocusHandle_Event(func, self);
            AppLifeHandler.ApplicationFocusHandle fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            AppLifeHandler_ApplicationFocusHandle_Event obj = new AppLifeHandler_ApplicationFocusHandle_Event(func);
            AppLifeHandler.ApplicationFocusHandle fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Same test as the quit handler's check, against the focus handler's delegate type.
    /// </summary>
    private bool Check_AppLifeHandler_ApplicationFocusHandle(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(AppLifeHandler.ApplicationFocusHandle), L, pos);
    }

    private void Push_AppLifeHandler_ApplicationFocusHandle(IntPtr L, AppLifeHandler.ApplicationFocusHandle o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;GameObject, int&gt;. The empty form ignores both arguments, and the
    /// wrapped forms push the GameObject and then the int, after self when flag is set.
    /// </summary>
    public System.Action<UnityEngine.GameObject, int> System_Action_UnityEngine_GameObject_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<UnityEngine.GameObject, int> fn = (UnityEngine.GameObject param0, int param1) =>
            {

            };

            return fn;
        }
        else if (flag)
        {
            System_Action_UnityEngine_GameObject_int_Event obj = new System_Action_UnityEngine_GameObject_int_Event(func, self);
            // With self, a call fn(go, 3) reaches Lua as func(self, go, 3).
            System.Action<UnityEngine.GameObject, int> fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            System_Action_UnityEngine_GameObject_int_Event obj = new System_Action_UnityEngine_GameObject_int_Event(func);
            System.Action<UnityEngine.GameObject, int> fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    private bool Check_System_Action_UnityEngine_GameObject_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject, int>), L, pos);
    }

    private void Push_System_Action_UnityEngine_GameObject_int(IntPtr L, System.Action<UnityEngine.GameObject, int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Unlike the void factories above, this delegate returns a value. The wrapped forms return the
    /// string that the Lua function gives back, read by the wrapper's CheckString before the call
    /// closes.
    /// </summary>
    public PreprocessUILabel.TextPreprocessor PreprocessUILabel_TextPreprocessor(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            PreprocessUILabel.TextPreprocessor fn = (UILabel param0, string param1) =>
            {
                // With no function the text passes through unchanged.
                return param1;
            };

            return fn;
        }
        else if (flag)
        {
            PreprocessUILabel_TextPreprocessor_Event obj = new PreprocessUILabel_TextPreprocessor_Event(func, self);
            PreprocessUILabel.TextPreprocessor fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            PreprocessUILabel_TextPreprocessor_Event obj = new PreprocessUILabel_TextPreprocessor_Event(func);
            PreprocessUILabel.TextPreprocessor fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Tests whether the value at slot pos can become a TextPreprocessor; the rules come from
    /// TypeChecker.
    /// </summary>
    private bool Check_PreprocessUILabel_TextPreprocessor(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(PreprocessUILabel.TextPreprocessor), L, pos);
    }

    private void Push_PreprocessUILabel_TextPreprocessor(IntPtr L, PreprocessUILabel.TextPreprocessor o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wrapper for a parameterless Action. Call runs the function with no arguments, and
    /// CallWithSelf passes only self, so a Lua method written as function(self) receives its table.
    /// </summary>
    class System_Action_Event : LuaDelegate
    {
        public System_Action_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            // BeginPCall opens the call, PCall runs it in protected mode, and EndPCall closes it.
            // Nothing is read back in between because the delegate returns void.
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Same shape as the Action wrapper, but for UnityAction, the parameterless listener type of
    /// UnityEvent: no arguments and no result.
    /// </summary>
    class UnityEngine_Events_UnityAction_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps Predicate&lt;int&gt;. The int goes to Lua, and the first Lua result becomes the
    /// predicate's answer.
    /// </summary>
    class System_Predicate_int_Event : LuaDelegate
    {
        public System_Predicate_int_Event(LuaFunction func) : base(func)
        {
        }

        public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            // The result is read between PCall and EndPCall, while the call is still open; every
            // wrapper that returns a value reads at this same point.
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// With self, the Lua function sees (self, n); for n = 4, a method returning n % 2 == 0
        /// makes the predicate true.
        /// </summary>
        public bool CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes one int to Lua and ignores anything the function returns; CallWithSelf puts self
    /// before the int.
    /// </summary>
    class System_Action_int_Event : LuaDelegate
    {
        public System_Action_int_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps Comparison&lt;int&gt;. The Lua function gets both ints and returns a number whose sign
    /// orders them: negative when the first sorts earlier, zero when they are equal, positive
    /// otherwise.
    /// </summary>
    class System_Comparison_int_Event : LuaDelegate
    {
        public System_Comparison_int_Event(LuaFunction func) : base(func)
        {
        }

        public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(int param0, int param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            // The Lua number is a double, and the cast to int truncates toward zero: 2.9 gives 2,
            // and -0.4 gives 0, which counts as equal.
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(int param0, int param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Wraps Func&lt;int, int&gt;: one int in and one number back, truncated to int, so a Lua
    /// result of 7.5 for input 3 comes back as 7.
    /// </summary>
    class System_Func_int_int_Event : LuaDelegate
    {
        public System_Func_int_int_Event(LuaFunction func) : base(func)
        {
        }

        public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            // Only the first Lua result is read; any further values the function returns are left
            // unread.
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Wraps Camera.CameraCallback, whose single argument is a Camera. The camera is pushed as a
    /// Lua object, after self when CallWithSelf is used.
    /// </summary>
    class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
    {
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Camera param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Camera param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps the UnityAction of a Scene and a LoadSceneMode, the signature of
    /// SceneManager.sceneLoaded. The scene is pushed first and the mode second, both after self if
    /// self is present.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Takes one Scene, the signature of SceneManager.sceneUnloaded. The Lua function gets the
    /// scene value, and nothing is read back.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.SceneManagement.Scene param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Takes two Scenes in delegate order, the signature of SceneManager.activeSceneChanged, where
    /// the first is the scene being replaced and the second the new active scene.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes three values in order: the identifier string, the tracking flag and the error text,
    /// matching the parameters of Application.AdvertisingIdentifierCallback.
    /// </summary>
    class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(string param0, bool param1, string param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0, bool param1, string param2)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Takes no arguments. The Lua function runs when the delegate fires, with self as its only
    /// argument when the self form was chosen.
    /// </summary>
    class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes a log message, its stack trace and its LogType, in the order of
    /// Application.LogCallback. With self, Lua sees four arguments.
    /// </summary>
    class UnityEngine_Application_LogCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(string param0, string param1, UnityEngine.LogType param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps Func&lt;bool&gt;. No arguments go in, and the first Lua result becomes the return
    /// value.
    /// </summary>
    class System_Func_bool_Event : LuaDelegate
    {
        public System_Func_bool_Event(LuaFunction func) : base(func)
        {
        }

        public System_Func_bool_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call()
        {
            func.BeginPCall();
            func.PCall();
            // CheckBoolean reads the first result slot of the finished call as a boolean.
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// A parameterless notification from a widget. Call and CallWithSelf differ only in whether
    /// self is pushed.
    /// </summary>
    class UIWidget_OnDimensionsChanged_Event : LuaDelegate
    {
        public UIWidget_OnDimensionsChanged_Event(LuaFunction func) : base(func)
        {
        }

        public UIWidget_OnDimensionsChanged_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes five values in delegate order: the widget, an int, then the Vector3, Vector2 and
    /// Color32 lists. With self, the Lua function receives six arguments.
    /// </summary>
    class UIWidget_OnPostFillCallback_Event : LuaDelegate
    {
        public UIWidget_OnPostFillCallback_Event(LuaFunction func) : base(func)
        {
        }

        public UIWidget_OnPostFillCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UIWidget param0, int param1, BetterList<UnityEngine.Vector3> param2, BetterList<UnityEngine.Vector2> param3, BetterList<UnityEngine.Color32> param4)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.Push(param3);
            func.Push(param4);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UIWidget param0, int param1, BetterList<UnityEngine.Vector3> param2, BetterList<UnityEngine.Vector2> param3, BetterList<UnityEngine.Color32> param4)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.Push(param3);
            func.Push(param4);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Passes a single Material to Lua and reads nothing back.
    /// </summary>
    class UIDrawCall_OnRenderCallback_Event : LuaDelegate
    {
        public UIDrawCall_OnRenderCallback_Event(LuaFunction func) : base(func)
        {
        }

        public UIDrawCall_OnRenderCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Material param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Material param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Takes a Vector3 and returns the Lua boolean result. The result is read before EndPCall, like
    /// every returning wrapper here.
    /// </summary>
    class UIWidget_HitCheck_Event : LuaDelegate
    {
        public UIWidget_HitCheck_Event(LuaFunction func) : base(func)
        {
        }

        public UIWidget_HitCheck_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(Vector3 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf(Vector3 param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes an AsyncOperation to Lua, matching the Action&lt;AsyncOperation&gt; form of an
    /// operation's completed event.
    /// </summary>
    class System_Action_UnityEngine_AsyncOperation_Event : LuaDelegate
    {
        public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.AsyncOperation param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.AsyncOperation param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps AudioClip.PCMReaderCallback, whose only argument is the float sample array. The array
    /// is pushed as one argument after self, and no result is read.
    /// </summary>
    class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(float[] param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(float[] param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps AudioClip.PCMSetPositionCallback, which reports a sample position as one int.
    /// </summary>
    class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Takes no arguments and returns nothing. The function runs with self alone or with nothing.
    /// </summary>
    class UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event : LuaDelegate
    {
        public UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(LuaFunction func) : base(func)
        {
        }

        public UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Takes a KeyCode and returns the key state as the Lua function's boolean result.
    /// </summary>
    class UICamera_GetKeyStateFunc_Event : LuaDelegate
    {
        public UICamera_GetKeyStateFunc_Event(LuaFunction func) : base(func)
        {
        }

        public UICamera_GetKeyStateFunc_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(KeyCode param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf(KeyCode param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Takes a name string and returns the Lua double narrowed to float, so 0.1 comes back as the
    /// nearest float, about 0.1f.
    /// </summary>
    class UICamera_GetAxisFunc_Event : LuaDelegate
    {
        public UICamera_GetAxisFunc_Event(LuaFunction func) : base(func)
        {
        }

        public UICamera_GetAxisFunc_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public float Call(string param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            float ret = (float)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public float CallWithSelf(string param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            float ret = (float)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// A parameterless notification. The Lua function gets self or nothing, and any value it
    /// returns is ignored.
    /// </summary>
    class UICamera_OnScreenResize_Event : LuaDelegate
    {
        public UICamera_OnScreenResize_Event(LuaFunction func) : base(func)
        {
        }

        public UICamera_OnScreenResize_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// A parameterless hook with no result, so whatever the Lua function returns is never read.
    /// </summary>
    class UICamera_OnCustomInput_Event : LuaDelegate
    {
        public UICamera_OnCustomInput_Event(LuaFunction func) : base(func)
        {
        }

        public UICamera_OnCustomInput_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Takes one GameObject. With self, the Lua function sees (self, go); without it, it sees just
    /// (go).
    /// </summary>
    class UICamera_VoidDelegate_Event : LuaDelegate
    {
        public UICamera_VoidDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public UICamera_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(GameObject param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(GameObject param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes a GameObject and then a bool, in that order, after self when present.
    /// </summary>
    class UICamera_BoolDelegate_Event : LuaDelegate
    {
        public UICamera_BoolDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public UICamera_BoolDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(GameObject param0, bool param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(GameObject param0, bool param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes a GameObject and a float; the float reaches Lua as a number.
    /// </summary>
    class UICamera_FloatDelegate_Event : LuaDelegate
    {
        public UICamera_FloatDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public UICamera_FloatDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(GameObject param0, float param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(GameObject param0, float param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes a GameObject and then a Vector2, after self if self is present.
    /// </summary>
    class UICamera_VectorDelegate_Event : LuaDelegate
    {
        public UICamera_VectorDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public UICamera_VectorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(GameObject param0, Vector2 param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(GameObject param0, Vector2 param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes two GameObjects in delegate order, so the Lua side must take its first parameter as
    /// the delegate's first GameObject.
    /// </summary>
    class UICamera_ObjectDelegate_Event : LuaDelegate
    {
        public UICamera_ObjectDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public UICamera_ObjectDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(GameObject param0, GameObject param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(GameObject param0, GameObject param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes a GameObject and then a KeyCode, with the key as an enum value.
    /// </summary>
    class UICamera_KeyCodeDelegate_Event : LuaDelegate
    {
        public UICamera_KeyCodeDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public UICamera_KeyCodeDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(GameObject param0, KeyCode param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(GameObject param0, KeyCode param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Takes a single Vector2, with no GameObject before it, and reads no result.
    /// </summary>
    class UICamera_MoveDelegate_Event : LuaDelegate
    {
        public UICamera_MoveDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public UICamera_MoveDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(Vector2 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Vector2 param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Takes no arguments and returns the Lua number cast to int, so both 2.0 and 2.9 give 2.
    /// </summary>
    class UICamera_GetTouchCountCallback_Event : LuaDelegate
    {
        public UICamera_GetTouchCountCallback_Event(LuaFunction func) : base(func)
        {
        }

        public UICamera_GetTouchCountCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call()
        {
            func.BeginPCall();
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Takes an int index and returns a UICamera.Touch, which CheckValue takes from the Lua result
    /// slot as that type.
    /// </summary>
    class UICamera_GetTouchCallback_Event : LuaDelegate
    {
        public UICamera_GetTouchCallback_Event(LuaFunction func) : base(func)
        {
        }

        public UICamera_GetTouchCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public UICamera.Touch Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            UICamera.Touch ret = func.CheckValue<UICamera.Touch>();
            func.EndPCall();
            return ret;
        }

        public UICamera.Touch CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            UICamera.Touch ret = func.CheckValue<UICamera.Touch>();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Takes a string and returns a byte array, read from the Lua result with
    /// CheckValue&lt;byte[]&gt;.
    /// </summary>
    class Localization_LoadFunction_Event : LuaDelegate
    {
        public Localization_LoadFunction_Event(LuaFunction func) : base(func)
        {
        }

        public Localization_LoadFunction_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public byte[] Call(string param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            byte[] ret = func.CheckValue<byte[]>();
            func.EndPCall();
            return ret;
        }

        public byte[] CallWithSelf(string param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            byte[] ret = func.CheckValue<byte[]>();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// A parameterless notification with no result. Self, when bound, is the only context the Lua
    /// function receives.
    /// </summary>
    class Localization_OnLocalizeNotification_Event : LuaDelegate
    {
        public Localization_OnLocalizeNotification_Event(LuaFunction func) : base(func)
        {
        }

        public Localization_OnLocalizeNotification_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// A parameterless notification with no result. Call and CallWithSelf differ only in the self
    /// push.
    /// </summary>
    class UIPanel_OnGeometryUpdated_Event : LuaDelegate
    {
        public UIPanel_OnGeometryUpdated_Event(LuaFunction func) : base(func)
        {
        }

        public UIPanel_OnGeometryUpdated_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Passes the UIPanel as the only delegate argument, after self in the self form.
    /// </summary>
    class UIPanel_OnClippingMoved_Event : LuaDelegate
    {
        public UIPanel_OnClippingMoved_Event(LuaFunction func) : base(func)
        {
        }

        public UIPanel_OnClippingMoved_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UIPanel param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UIPanel param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Takes a bool and returns the Lua function's boolean result as the delegate's answer.
    /// </summary>
    class UIToggle_Validate_Event : LuaDelegate
    {
        public UIToggle_Validate_Event(LuaFunction func) : base(func)
        {
        }

        public UIToggle_Validate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(bool param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf(bool param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// A parameterless notification. Nothing is pushed except self in the self form, and nothing is
    /// read back.
    /// </summary>
    class UIProgressBar_OnDragFinished_Event : LuaDelegate
    {
        public UIProgressBar_OnDragFinished_Event(LuaFunction func) : base(func)
        {
        }

        public UIProgressBar_OnDragFinished_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// A parameterless notification with no result, called with self alone or with nothing.
    /// </summary>
    class UIGrid_OnReposition_Event : LuaDelegate
    {
        public UIGrid_OnReposition_Event(LuaFunction func) : base(func)
        {
        }

        public UIGrid_OnReposition_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Orders two Transforms by the sign of the number Lua returns, cast to int. Results of 0.7 and
    /// -0.7 both become 0 and so count as equal.
    /// </summary>
    class System_Comparison_UnityEngine_Transform_Event : LuaDelegate
    {
        public System_Comparison_UnityEngine_Transform_Event(LuaFunction func) : base(func)
        {
        }

        public System_Comparison_UnityEngine_Transform_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(UnityEngine.Transform param0, UnityEngine.Transform param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(UnityEngine.Transform param0, UnityEngine.Transform param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// A parameterless notification with no result, the same shape as the grid's reposition
    /// wrapper.
    /// </summary>
    class UITable_OnReposition_Event : LuaDelegate
    {
        public UITable_OnReposition_Event(LuaFunction func) : base(func)
        {
        }

        public UITable_OnReposition_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes the text, an int position and a char in delegate order, and returns a char built from
    /// the number the Lua function gives back.
    /// </summary>
    class UIInput_OnValidate_Event : LuaDelegate
    {
        public UIInput_OnValidate_Event(LuaFunction func) : base(func)
        {
        }

        public UIInput_OnValidate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public char Call(string param0, int param1, char param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            // The double is converted to char with its fraction dropped, so a Lua result of 97.6
            // gives 'a' and 65 gives 'A'.
            char ret = (char)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public char CallWithSelf(string param0, int param1, char param2)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            char ret = (char)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// A parameterless notification with no result.
    /// </summary>
    class UIScrollView_OnDragNotification_Event : LuaDelegate
    {
        public UIScrollView_OnDragNotification_Event(LuaFunction func) : base(func)
        {
        }

        public UIScrollView_OnDragNotification_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// A parameterless notification with no result. It is called with self alone when bound with
    /// self.
    /// </summary>
    class UIScrollView_OnDraging_Event : LuaDelegate
    {
        public UIScrollView_OnDraging_Event(LuaFunction func) : base(func)
        {
        }

        public UIScrollView_OnDraging_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Takes one string argument and reads nothing back.
    /// </summary>
    class UIPopupList_LegacyEvent_Event : LuaDelegate
    {
        public UIPopupList_LegacyEvent_Event(LuaFunction func) : base(func)
        {
        }

        public UIPopupList_LegacyEvent_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(string param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes the button and two bools in delegate order. With self, the Lua function receives four
    /// arguments.
    /// </summary>
    class System_Action_UIButton_bool_bool_Event : LuaDelegate
    {
        public System_Action_UIButton_bool_bool_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_UIButton_bool_bool_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UIButton param0, bool param1, bool param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UIButton param0, bool param1, bool param2)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// A parameterless notification with no result.
    /// </summary>
    class SpringPanel_OnFinished_Event : LuaDelegate
    {
        public SpringPanel_OnFinished_Event(LuaFunction func) : base(func)
        {
        }

        public SpringPanel_OnFinished_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// A parameterless notification with no result, called once per delegate invocation.
    /// </summary>
    class SpringPanel_OnSpringMove_Event : LuaDelegate
    {
        public SpringPanel_OnSpringMove_Event(LuaFunction func) : base(func)
        {
        }

        public SpringPanel_OnSpringMove_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// No arguments and no result. Only the self form gives the Lua function any value.
    /// </summary>
    class EventDelegate_Callback_Event : LuaDelegate
    {
        public EventDelegate_Callback_Event(LuaFunction func) : base(func)
        {
        }

        public EventDelegate_Callback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Takes one GameObject, pushed after self when self is present.
    /// </summary>
    class UICenterOnChild_OnCenterCallback_Event : LuaDelegate
    {
        public UICenterOnChild_OnCenterCallback_Event(LuaFunction func) : base(func)
        {
        }

        public UICenterOnChild_OnCenterCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.GameObject param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.GameObject param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes the GameObject and two ints in delegate order, so a call with (go, 2, 5) arrives in
    /// Lua as go, 2, 5, preceded by self in the self form.
    /// </summary>
    class UIWrapContent_OnInitializeItem_Event : LuaDelegate
    {
        public UIWrapContent_OnInitializeItem_Event(LuaFunction func) : base(func)
        {
        }

        public UIWrapContent_OnInitializeItem_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.GameObject param0, int param1, int param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.GameObject param0, int param1, int param2)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Passes one NotiData object to Lua and reads no result.
    /// </summary>
    class System_Action_NotiData_Event : LuaDelegate
    {
        public System_Action_NotiData_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_NotiData_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(NotiData param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(NotiData param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes an Object array and then an AssetBundle, in that order.
    /// </summary>
    class System_Action_UnityEngine_Objects_UnityEngine_AssetBundle_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Objects_UnityEngine_AssetBundle_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_UnityEngine_Objects_UnityEngine_AssetBundle_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Object[] param0, UnityEngine.AssetBundle param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Object[] param0, UnityEngine.AssetBundle param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Passes the AsyncGPUReadbackRequest value, matching the Action&lt;AsyncGPUReadbackRequest&gt;
    /// form of readback completion callbacks.
    /// </summary>
    class System_Action_UnityEngine_Rendering_AsyncGPUReadbackRequest_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Rendering_AsyncGPUReadbackRequest_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_UnityEngine_Rendering_AsyncGPUReadbackRequest_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Rendering.AsyncGPUReadbackRequest param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Rendering.AsyncGPUReadbackRequest param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Same argument layout as the UIWrapContent wrapper: a GameObject followed by two ints.
    /// </summary>
    class VariableWrapContent_OnInitializeItem_Event : LuaDelegate
    {
        public VariableWrapContent_OnInitializeItem_Event(LuaFunction func) : base(func)
        {
        }

        public VariableWrapContent_OnInitializeItem_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.GameObject param0, int param1, int param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.GameObject param0, int param1, int param2)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Takes one GameObject, with self pushed first in the self form.
    /// </summary>
    class UIEventListener_VoidDelegate_Event : LuaDelegate
    {
        public UIEventListener_VoidDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public UIEventListener_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.GameObject param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.GameObject param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes a GameObject and a bool in delegate order.
    /// </summary>
    class UIEventListener_BoolDelegate_Event : LuaDelegate
    {
        public UIEventListener_BoolDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public UIEventListener_BoolDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(GameObject param0, bool param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(GameObject param0, bool param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes a GameObject and a float in delegate order.
    /// </summary>
    class UIEventListener_FloatDelegate_Event : LuaDelegate
    {
        public UIEventListener_FloatDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public UIEventListener_FloatDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(GameObject param0, float param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(GameObject param0, float param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes a GameObject and a Vector2 in delegate order.
    /// </summary>
    class UIEventListener_VectorDelegate_Event : LuaDelegate
    {
        public UIEventListener_VectorDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public UIEventListener_VectorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(GameObject param0, Vector2 param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(GameObject param0, Vector2 param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes two GameObjects in delegate order.
    /// </summary>
    class UIEventListener_ObjectDelegate_Event : LuaDelegate
    {
        public UIEventListener_ObjectDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public UIEventListener_ObjectDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(GameObject param0, GameObject param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(GameObject param0, GameObject param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes a GameObject and a KeyCode in delegate order.
    /// </summary>
    class UIEventListener_KeyCodeDelegate_Event : LuaDelegate
    {
        public UIEventListener_KeyCodeDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public UIEventListener_KeyCodeDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(GameObject param0, KeyCode param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(GameObject param0, KeyCode param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Passes the SkeletonRenderer as the only argument and reads no result.
    /// </summary>
    class Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event : LuaDelegate
    {
        public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(Spine.Unity.SkeletonRenderer param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Unity.SkeletonRenderer param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Passes the MeshGeneratorBuffers object as the only argument.
    /// </summary>
    class Spine_Unity_MeshGeneratorDelegate_Event : LuaDelegate
    {
        public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(Spine.Unity.MeshGeneratorBuffers param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Unity.MeshGeneratorBuffers param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Passes the SkeletonRendererInstruction as the only argument.
    /// </summary>
    class Spine_Unity_SkeletonRenderer_InstructionDelegate_Event : LuaDelegate
    {
        public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(Spine.Unity.SkeletonRendererInstruction param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Unity.SkeletonRendererInstruction param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Passes the ISkeletonAnimation as the only argument.
    /// </summary>
    class Spine_Unity_UpdateBonesDelegate_Event : LuaDelegate
    {
        public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(Spine.Unity.ISkeletonAnimation param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Unity.ISkeletonAnimation param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Passes the Spine TrackEntry as the only argument.
    /// </summary>
    class Spine_AnimationState_TrackEntryDelegate_Event : LuaDelegate
    {
        public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(Spine.TrackEntry param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.TrackEntry param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes the TrackEntry first and the Spine.Event second, after self when present.
    /// </summary>
    class Spine_AnimationState_TrackEntryEventDelegate_Event : LuaDelegate
    {
        public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(Spine.TrackEntry param0, Spine.Event param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.TrackEntry param0, Spine.Event param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    class Spine_Unity_SkeletonUtility_SkeletonUtilityDelegate_Event : LuaDelegate
    {
        public Spine_Unity_SkeletonUtility_SkeletonUtilityDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public Spine_Unity_SkeletonUtility_SkeletonUtilityDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps Predicate&lt;float&gt;. The float goes in, and the Lua boolean result comes out.
    /// </summary>
    class System_Predicate_float_Event : LuaDelegate
    {
        public System_Predicate_float_Event(LuaFunction func) : base(func)
        {
        }

        public System_Predicate_float_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(float param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf(float param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes one float and ignores any result.
    /// </summary>
    class System_Action_float_Event : LuaDelegate
    {
        public System_Action_float_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_float_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(float param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(float param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Compares two floats by the sign of the Lua result after truncation. A comparator returning a
    /// - b for 1.2 and 1.5 yields -0.3, which casts to 0, so the pair counts as equal.
    /// </summary>
    class System_Comparison_float_Event : LuaDelegate
    {
        public System_Comparison_float_Event(LuaFunction func) : base(func)
        {
        }

        public System_Comparison_float_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(float param0, float param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            // The truncation drops every result strictly between -1 and 1 to zero, so the Lua
            // comparator should return whole numbers such as -1, 0 or 1.
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(float param0, float param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Wraps Predicate&lt;SubmeshInstruction&gt;. The instruction goes in, and the Lua boolean
    /// result decides the match.
    /// </summary>
    class System_Predicate_Spine_Unity_SubmeshInstruction_Event : LuaDelegate
    {
        public System_Predicate_Spine_Unity_SubmeshInstruction_Event(LuaFunction func) : base(func)
        {
        }

        public System_Predicate_Spine_Unity_SubmeshInstruction_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(Spine.Unity.SubmeshInstruction param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf(Spine.Unity.SubmeshInstruction param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes one SubmeshInstruction and reads nothing back.
    /// </summary>
    class System_Action_Spine_Unity_SubmeshInstruction_Event : LuaDelegate
    {
        public System_Action_Spine_Unity_SubmeshInstruction_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_Spine_Unity_SubmeshInstruction_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(Spine.Unity.SubmeshInstruction param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Unity.SubmeshInstruction param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Orders two SubmeshInstructions by the sign of the Lua number, truncated to int.
    /// </summary>
    class System_Comparison_Spine_Unity_SubmeshInstruction_Event : LuaDelegate
    {
        public System_Comparison_Spine_Unity_SubmeshInstruction_Event(LuaFunction func) : base(func)
        {
        }

        public System_Comparison_Spine_Unity_SubmeshInstruction_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(Spine.Unity.SubmeshInstruction param0, Spine.Unity.SubmeshInstruction param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(Spine.Unity.SubmeshInstruction param0, Spine.Unity.SubmeshInstruction param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Wraps Predicate&lt;Timeline&gt;, returning the first Lua result as a bool.
    /// </summary>
    class System_Predicate_Spine_Timeline_Event : LuaDelegate
    {
        public System_Predicate_Spine_Timeline_Event(LuaFunction func) : base(func)
        {
        }

        public System_Predicate_Spine_Timeline_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(Spine.Timeline param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf(Spine.Timeline param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes one Timeline to Lua with no result.
    /// </summary>
    class System_Action_Spine_Timeline_Event : LuaDelegate
    {
        public System_Action_Spine_Timeline_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_Spine_Timeline_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(Spine.Timeline param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Timeline param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Orders two Timelines by the truncated sign of the Lua result.
    /// </summary>
    class System_Comparison_Spine_Timeline_Event : LuaDelegate
    {
        public System_Comparison_Spine_Timeline_Event(LuaFunction func) : base(func)
        {
        }

        public System_Comparison_Spine_Timeline_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(Spine.Timeline param0, Spine.Timeline param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(Spine.Timeline param0, Spine.Timeline param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Wraps Predicate&lt;Spine.Event&gt;, returning the Lua boolean result.
    /// </summary>
    class System_Predicate_Spine_Event_Event : LuaDelegate
    {
        public System_Predicate_Spine_Event_Event(LuaFunction func) : base(func)
        {
        }

        public System_Predicate_Spine_Event_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(Spine.Event param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf(Spine.Event param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes one Spine.Event and ignores any result.
    /// </summary>
    class System_Action_Spine_Event_Event : LuaDelegate
    {
        public System_Action_Spine_Event_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_Spine_Event_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(Spine.Event param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Event param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Orders two Spine events by the truncated Lua number. A result of -1 puts the first one
    /// earlier.
    /// </summary>
    class System_Comparison_Spine_Event_Event : LuaDelegate
    {
        public System_Comparison_Spine_Event_Event(LuaFunction func) : base(func)
        {
        }

        public System_Comparison_Spine_Event_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(Spine.Event param0, Spine.Event param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(Spine.Event param0, Spine.Event param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Wraps Predicate&lt;Bone&gt;, answering with the Lua function's boolean result.
    /// </summary>
    class System_Predicate_Spine_Bone_Event : LuaDelegate
    {
        public System_Predicate_Spine_Bone_Event(LuaFunction func) : base(func)
        {
        }

        public System_Predicate_Spine_Bone_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(Spine.Bone param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf(Spine.Bone param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes one Bone to Lua with no result.
    /// </summary>
    class System_Action_Spine_Bone_Event : LuaDelegate
    {
        public System_Action_Spine_Bone_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_Spine_Bone_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(Spine.Bone param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Bone param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Orders two Bones by the sign of the Lua number, cast to int.
    /// </summary>
    class System_Comparison_Spine_Bone_Event : LuaDelegate
    {
        public System_Comparison_Spine_Bone_Event(LuaFunction func) : base(func)
        {
        }

        public System_Comparison_Spine_Bone_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(Spine.Bone param0, Spine.Bone param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(Spine.Bone param0, Spine.Bone param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Wraps Predicate&lt;Vector3&gt;. The vector is pushed, and the Lua boolean comes back.
    /// </summary>
    class System_Predicate_UnityEngine_Vector3_Event : LuaDelegate
    {
        public System_Predicate_UnityEngine_Vector3_Event(LuaFunction func) : base(func)
        {
        }

        public System_Predicate_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(UnityEngine.Vector3 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf(UnityEngine.Vector3 param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes one Vector3 and reads no result.
    /// </summary>
    class System_Action_UnityEngine_Vector3_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Vector3_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Vector3 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Vector3 param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Orders two Vector3 values by the truncated Lua result. A distance difference such as 0.4
    /// becomes 0 and counts as equal.
    /// </summary>
    class System_Comparison_UnityEngine_Vector3_Event : LuaDelegate
    {
        public System_Comparison_UnityEngine_Vector3_Event(LuaFunction func) : base(func)
        {
        }

        public System_Comparison_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(UnityEngine.Vector3 param0, UnityEngine.Vector3 param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(UnityEngine.Vector3 param0, UnityEngine.Vector3 param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Wraps Predicate&lt;Vector2&gt;, returning the Lua boolean result.
    /// </summary>
    class System_Predicate_UnityEngine_Vector2_Event : LuaDelegate
    {
        public System_Predicate_UnityEngine_Vector2_Event(LuaFunction func) : base(func)
        {
        }

        public System_Predicate_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(UnityEngine.Vector2 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf(UnityEngine.Vector2 param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes one Vector2 and reads no result.
    /// </summary>
    class System_Action_UnityEngine_Vector2_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Vector2_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Vector2 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Vector2 param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Orders two Vector2 values by the truncated sign of the Lua number.
    /// </summary>
    class System_Comparison_UnityEngine_Vector2_Event : LuaDelegate
    {
        public System_Comparison_UnityEngine_Vector2_Event(LuaFunction func) : base(func)
        {
        }

        public System_Comparison_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(UnityEngine.Vector2 param0, UnityEngine.Vector2 param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(UnityEngine.Vector2 param0, UnityEngine.Vector2 param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Wraps Predicate&lt;SpineAttachment&gt;, returning the Lua boolean.
    /// </summary>
    class System_Predicate_Spine_Unity_SpineAttachment_Event : LuaDelegate
    {
        public System_Predicate_Spine_Unity_SpineAttachment_Event(LuaFunction func) : base(func)
        {
        }

        public System_Predicate_Spine_Unity_SpineAttachment_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(Spine.Unity.SpineAttachment param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf(Spine.Unity.SpineAttachment param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes one SpineAttachment and reads no result.
    /// </summary>
    class System_Action_Spine_Unity_SpineAttachment_Event : LuaDelegate
    {
        public System_Action_Spine_Unity_SpineAttachment_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_Spine_Unity_SpineAttachment_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(Spine.Unity.SpineAttachment param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Unity.SpineAttachment param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Orders two SpineAttachments by the truncated Lua number.
    /// </summary>
    class System_Comparison_Spine_Unity_SpineAttachment_Event : LuaDelegate
    {
        public System_Comparison_Spine_Unity_SpineAttachment_Event(LuaFunction func) : base(func)
        {
        }

        public System_Comparison_Spine_Unity_SpineAttachment_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(Spine.Unity.SpineAttachment param0, Spine.Unity.SpineAttachment param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(Spine.Unity.SpineAttachment param0, Spine.Unity.SpineAttachment param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Wraps Predicate&lt;Color32&gt;, returning the Lua boolean result.
    /// </summary>
    class System_Predicate_UnityEngine_Color32_Event : LuaDelegate
    {
        public System_Predicate_UnityEngine_Color32_Event(LuaFunction func) : base(func)
        {
        }

        public System_Predicate_UnityEngine_Color32_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(UnityEngine.Color32 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf(UnityEngine.Color32 param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes one Color32 and reads no result.
    /// </summary>
    class System_Action_UnityEngine_Color32_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Color32_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_UnityEngine_Color32_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Color32 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Color32 param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Orders two Color32 values by the truncated sign of the Lua result.
    /// </summary>
    class System_Comparison_UnityEngine_Color32_Event : LuaDelegate
    {
        public System_Comparison_UnityEngine_Color32_Event(LuaFunction func) : base(func)
        {
        }

        public System_Comparison_UnityEngine_Color32_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(UnityEngine.Color32 param0, UnityEngine.Color32 param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(UnityEngine.Color32 param0, UnityEngine.Color32 param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Wraps Predicate&lt;Skin&gt;, returning the Lua boolean result.
    /// </summary>
    class System_Predicate_Spine_Skin_Event : LuaDelegate
    {
        public System_Predicate_Spine_Skin_Event(LuaFunction func) : base(func)
        {
        }

        public System_Predicate_Spine_Skin_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(Spine.Skin param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf(Spine.Skin param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes one Skin and reads no result.
    /// </summary>
    class System_Action_Spine_Skin_Event : LuaDelegate
    {
        public System_Action_Spine_Skin_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_Spine_Skin_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(Spine.Skin param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Skin param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Orders two Skins by the Lua number, cast to int.
    /// </summary>
    class System_Comparison_Spine_Skin_Event : LuaDelegate
    {
        public System_Comparison_Spine_Skin_Event(LuaFunction func) : base(func)
        {
        }

        public System_Comparison_Spine_Skin_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(Spine.Skin param0, Spine.Skin param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(Spine.Skin param0, Spine.Skin param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Wraps Predicate&lt;Spine.Animation&gt;, returning the Lua boolean.
    /// </summary>
    class System_Predicate_Spine_Animation_Event : LuaDelegate
    {
        public System_Predicate_Spine_Animation_Event(LuaFunction func) : base(func)
        {
        }

        public System_Predicate_Spine_Animation_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(Spine.Animation param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf(Spine.Animation param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes one Spine.Animation and reads no result.
    /// </summary>
    class System_Action_Spine_Animation_Event : LuaDelegate
    {
        public System_Action_Spine_Animation_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_Spine_Animation_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(Spine.Animation param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Animation param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Orders two Spine animations by the truncated sign of the Lua result.
    /// </summary>
    class System_Comparison_Spine_Animation_Event : LuaDelegate
    {
        public System_Comparison_Spine_Animation_Event(LuaFunction func) : base(func)
        {
        }

        public System_Comparison_Spine_Animation_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(Spine.Animation param0, Spine.Animation param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(Spine.Animation param0, Spine.Animation param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Wraps Predicate&lt;BoneData&gt;, returning the Lua boolean result.
    /// </summary>
    class System_Predicate_Spine_BoneData_Event : LuaDelegate
    {
        public System_Predicate_Spine_BoneData_Event(LuaFunction func) : base(func)
        {
        }

        public System_Predicate_Spine_BoneData_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(Spine.BoneData param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf(Spine.BoneData param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes one BoneData and reads no result.
    /// </summary>
    class System_Action_Spine_BoneData_Event : LuaDelegate
    {
        public System_Action_Spine_BoneData_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_Spine_BoneData_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(Spine.BoneData param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.BoneData param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Orders two BoneData values by the Lua number, cast to int.
    /// </summary>
    class System_Comparison_Spine_BoneData_Event : LuaDelegate
    {
        public System_Comparison_Spine_BoneData_Event(LuaFunction func) : base(func)
        {
        }

        public System_Comparison_Spine_BoneData_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(Spine.BoneData param0, Spine.BoneData param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(Spine.BoneData param0, Spine.BoneData param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Wraps Predicate&lt;TrackEntry&gt;, returning the Lua boolean result.
    /// </summary>
    class System_Predicate_Spine_TrackEntry_Event : LuaDelegate
    {
        public System_Predicate_Spine_TrackEntry_Event(LuaFunction func) : base(func)
        {
        }

        public System_Predicate_Spine_TrackEntry_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(Spine.TrackEntry param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf(Spine.TrackEntry param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes one TrackEntry and reads no result.
    /// </summary>
    class System_Action_Spine_TrackEntry_Event : LuaDelegate
    {
        public System_Action_Spine_TrackEntry_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_Spine_TrackEntry_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(Spine.TrackEntry param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.TrackEntry param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Orders two TrackEntries by the truncated sign of the Lua number.
    /// </summary>
    class System_Comparison_Spine_TrackEntry_Event : LuaDelegate
    {
        public System_Comparison_Spine_TrackEntry_Event(LuaFunction func) : base(func)
        {
        }

        public System_Comparison_Spine_TrackEntry_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(Spine.TrackEntry param0, Spine.TrackEntry param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(Spine.TrackEntry param0, Spine.TrackEntry param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Same argument layout as the Application.LogCallback wrapper: message, stack trace, then
    /// LogType.
    /// </summary>
    class BuglyAgent_LogCallbackDelegate_Event : LuaDelegate
    {
        public BuglyAgent_LogCallbackDelegate_Event(LuaFunction func) : base(func)
        {
        }

        public BuglyAgent_LogCallbackDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(string param0, string param1, UnityEngine.LogType param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Takes no arguments and returns a Dictionary&lt;string, string&gt;, which CheckValue takes
    /// from the Lua result slot.
    /// </summary>
    class System_Func_System_Collections_Generic_Dictionary_string_string_Event : LuaDelegate
    {
        public System_Func_System_Collections_Generic_Dictionary_string_string_Event(LuaFunction func) : base(func)
        {
        }

        public System_Func_System_Collections_Generic_Dictionary_string_string_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public Dictionary<string, string> Call()
        {
            func.BeginPCall();
            func.PCall();
            Dictionary<string, string> ret = func.CheckValue<Dictionary<string, string>>();
            func.EndPCall();
            return ret;
        }

        public Dictionary<string, string> CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            Dictionary<string, string> ret = func.CheckValue<Dictionary<string, string>>();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes one ShowResult enum value to Lua and reads no result.
    /// </summary>
    class System_Action_UnityEngine_Advertisements_ShowResult_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Advertisements_ShowResult_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_UnityEngine_Advertisements_ShowResult_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Advertisements.ShowResult param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Advertisements.ShowResult param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes a string and an int, and returns the Lua number cast to int, so 3.8 gives 3.
    /// </summary>
    class EmojiText_EmojiMatching_Event : LuaDelegate
    {
        public EmojiText_EmojiMatching_Event(LuaFunction func) : base(func)
        {
        }

        public EmojiText_EmojiMatching_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(string param0, int param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(string param0, int param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Pushes a Vector3 and then a string, in delegate order.
    /// </summary>
    class EmojiText_OnEmoji_Event : LuaDelegate
    {
        public EmojiText_OnEmoji_Event(LuaFunction func) : base(func)
        {
        }

        public EmojiText_OnEmoji_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Vector3 param0, string param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Vector3 param0, string param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps Predicate&lt;string&gt;, returning the Lua boolean result for the given string.
    /// </summary>
    class System_Predicate_string_Event : LuaDelegate
    {
        public System_Predicate_string_Event(LuaFunction func) : base(func)
        {
        }

        public System_Predicate_string_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public bool Call(string param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        public bool CallWithSelf(string param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes one string and reads no result.
    /// </summary>
    class System_Action_string_Event : LuaDelegate
    {
        public System_Action_string_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(string param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Orders two strings by the sign of the Lua number, truncated to int.
    /// </summary>
    class System_Comparison_string_Event : LuaDelegate
    {
        public System_Comparison_string_Event(LuaFunction func) : base(func)
        {
        }

        public System_Comparison_string_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public int Call(string param0, string param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(string param0, string param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// Passes the pause flag as one Lua boolean and reads no result.
    /// </summary>
    class AppLifeHandler_ApplicationPauseHandle_Event : LuaDelegate
    {
        public AppLifeHandler_ApplicationPauseHandle_Event(LuaFunction func) : base(func)
        {
        }

        public AppLifeHandler_ApplicationPauseHandle_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(bool param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(bool param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Takes no arguments and returns nothing. This is the wrapper the quit-handler factory builds.
    /// </summary>
    class AppLifeHandler_ApplicationQuitHandle_Event : LuaDelegate
    {
        public AppLifeHandler_ApplicationQuitHandle_Event(LuaFunction func) : base(func)
        {
        }

        public AppLifeHandler_ApplicationQuitHandle_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Passes the focus flag as one Lua boolean. This is the wrapper the focus-handler factory
    /// builds.
    /// </summary>
    class AppLifeHandler_ApplicationFocusHandle_Event : LuaDelegate
    {
        public AppLifeHandler_ApplicationFocusHandle_Event(LuaFunction func) : base(func)
        {
        }

        public AppLifeHandler_ApplicationFocusHandle_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(bool param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(bool param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes the GameObject and then the int; this is the wrapper the Action&lt;GameObject,
    /// int&gt; factory builds.
    /// </summary>
    class System_Action_UnityEngine_GameObject_int_Event : LuaDelegate
    {
        public System_Action_UnityEngine_GameObject_int_Event(LuaFunction func) : base(func)
        {
        }

        public System_Action_UnityEngine_GameObject_int_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.GameObject param0, int param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.GameObject param0, int param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes the label and its text, and returns the string the Lua function gives back.
    /// </summary>
    class PreprocessUILabel_TextPreprocessor_Event : LuaDelegate
    {
        public PreprocessUILabel_TextPreprocessor_Event(LuaFunction func) : base(func)
        {
        }

        public PreprocessUILabel_TextPreprocessor_Event(LuaFunction func, LuaTable self) : base(func, self)
        {
        }

        public string Call(UILabel param0, string param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            // CheckString reads the first result slot as a string before the call closes.
            string ret = func.CheckString();
            func.EndPCall();
            return ret;
        }

        public string CallWithSelf(UILabel param0, string param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            string ret = func.CheckString();
            func.EndPCall();
            return ret;
        }
    }
}
