/*
 * Turns Lua functions into CLR delegates of registered types, and takes them back out of delegate
 * invocation lists. CreateDelegate looks up the factory for a type in dict. If the function's
 * LuaState already holds a LuaDelegate for the same function (and table), it rebuilds a delegate
 * on that cached target. Otherwise it runs the factory and registers the new target with the
 * state. Each factory builds an empty placeholder for a null function, or else an _Event wrapper
 * bound to Call or CallWithSelf, and records the bound method on the wrapper. The RemoveDelegate
 * overloads remove one Lua-backed entry and pass its function to the state's DelayDispose.
 */
using UnityEngine;

using LuaInterface;
using System;
using System.Collections.Generic;

public partial class DelegateFactory
{
    /// <summary>
    /// Builds a delegate of type t for a function used without a table. The lookup must come first
    /// because every path needs the factory, and an unregistered type has no way to be built.
    /// </summary>
    public static Delegate CreateDelegate(Type t, LuaFunction func = null)
    {
        DelegateCreate fun = null;

        if (!dict.TryGetValue(t, out fun))
        {
            // The message uses LuaMisc.GetTypeName rather than the raw Type, so the error shows
            // the name the binding layer reports for t.
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }

        if (func != null)
        {
            // The cache lives on the LuaState that owns func, so wrappers are shared only among
            // functions from the same state.
            LuaState l = func.GetLuaState();
            LuaDelegate target = l.GetLuaDelegate(func);

            // A hit returns a fresh delegate bound to the cached target and its recorded method.
            // Delegate equality compares target and method, so this delegate equals the earlier
            // one. That is what lets Delegate.Remove later match either of them.
            if (target != null)
            {
                return Delegate.CreateDelegate(t, target, target.method);
            }

            // false tells the factory to bind Call rather than CallWithSelf, and to leave the self
            // slot empty.
            Delegate d = fun(func, null, false);
            // The factory bound fn to a method of its wrapper object, so d.Target is that wrapper.
            // Registering it here makes the next request for the same func take the cache branch
            // above.
            target = d.Target as LuaDelegate;
            l.AddLuaDelegate(target, func);
            return d;
        }

        // With no function, the factory returns a placeholder that does nothing or returns a
        // default value. Nothing is cached, so each call yields a new placeholder.
        return fun(null, null, false);
    }

    /// <summary>
    /// Same flow as the overload above, but for a function paired with a table. The cache lookup
    /// and registration both take self, so the same function with two different tables gets two
    /// wrappers.
    /// </summary>
    public static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
    {
        DelegateCreate fun = null;

        if (!dict.TryGetValue(t, out fun))
        {
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }

        if (func != null)
        {
            LuaState l = func.GetLuaState();
            LuaDelegate target = l.GetLuaDelegate(func, self);

            if (target != null)
            {
                return Delegate.CreateDelegate(t, target, target.method);
            }

            // true makes the factory build the wrapper with self and bind CallWithSelf.
            Delegate d = fun(func, self, true);
            target = d.Target as LuaDelegate;
            l.AddLuaDelegate(target, func, self);
            return d;
        }

        // Factories check for a null func before they read flag, so this returns the same kind of
        // placeholder as the other overload.
        return fun(null, null, true);
    }

    /// <summary>
    /// Walks obj's invocation list and removes the first entry whose Lua wrapper holds func. The
    /// state is taken from func before the loop because DelayDispose is called on it after a match.
    /// If nothing matches, obj comes back unchanged.
    /// </summary>
    public static Delegate RemoveDelegate(Delegate obj, LuaFunction func)
    {
        LuaState l = func.GetLuaState();
        Delegate[] ds = obj.GetInvocationList();

        for (int i = 0; i < ds.Length; i++)
        {
            // Entries added from C# have targets that are not LuaDelegate; as yields null for them
            // and they are skipped.
            LuaDelegate ld = ds[i].Target as LuaDelegate;

            if (ld != null && ld.func == func)
            {
                // Delegates are immutable, so Delegate.Remove returns a new combined delegate, or
                // null when the last entry goes. The caller must store the returned value.
                obj = Delegate.Remove(obj, ds[i]);
                l.DelayDispose(ld.func);
                // Only one entry is removed per call. A function subscribed twice needs two calls,
                // e.g. a list L1+L1 becomes L1 after the first call.
                break;
            }
        }

        return obj;
    }

    /// <summary>
    /// Removes dg from obj. A plain C# delegate goes straight through Delegate.Remove. A Lua-backed
    /// one is matched by its wrapper object instead, and the wrapper's resources are released.
    /// </summary>
    public static Delegate RemoveDelegate(Delegate obj, Delegate dg)
    {
        LuaDelegate ld = dg.Target as LuaDelegate;

        if (ld == null)
        {
            obj = Delegate.Remove(obj, dg);
            // This branch has no LuaState to work with and disposes nothing.
            return obj;
        }

        // The state comes from the wrapper's own function, because dg carries no LuaFunction
        // argument.
        LuaState l = ld.func.GetLuaState();
        Delegate[] ds = obj.GetInvocationList();

        // Example: obj is A+W1+W2 and dg targets W2's wrapper. A is skipped as non-Lua, W1 has a
        // different wrapper, so W2 is removed and the loop stops.
        for (int i = 0; i < ds.Length; i++)
        {
            LuaDelegate remove = ds[i].Target as LuaDelegate;

            // Matching on the wrapper rather than on dg itself finds the entry even when dg is a
            // separate delegate rebuilt on the same cached target.
            if (remove != null && remove == ld)
            {
                obj = Delegate.Remove(obj, ds[i]);
                l.DelayDispose(remove.func);
                // Unlike the LuaFunction overload, this one also hands the wrapper's table to
                // DelayDispose, since wrappers built with CreateDelegate(t, func, self) hold one.
                l.DelayDispose(remove.self);
                break;
            }
        }

        return obj;
    }

    /// <summary>
    /// Factory for Action, and the pattern every factory below repeats. A null func gives an empty
    /// lambda. Otherwise flag selects the wrapper constructor and the bound method: (func, self)
    /// with CallWithSelf, or (func) with Call.
    /// </summary>
    public Action System_Action(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            Action fn = () =>
            {

            };

            return fn;
        }
        else if (flag)
        {
            System_Action_Event obj = new System_Action_Event(func, self);
            Action fn = obj.CallWithSelf;
            // The bound MethodInfo is stored on the wrapper. A cache hit in CreateDelegate passes
            // it to Delegate.CreateDelegate, so a rebuilt delegate calls the same method as the
            // first one.
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            System_Action_Event obj = new System_Action_Event(func);
            Action fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Asks TypeChecker whether the Lua value at stack index pos can be used as an Action. The
    /// other Check_ helpers differ only in the type passed.
    /// </summary>
    private bool Check_System_Action(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action), L, pos);
    }

    /// <summary>
    /// Pushes the delegate onto the Lua stack of L through ToLua.Push; each Push_ helper below does
    /// the same for its type.
    /// </summary>
    private void Push_System_Action(IntPtr L, Action o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same three branches as System_Action, for UnityAction with no arguments.
    /// </summary>
    public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Events.UnityAction fn = () =>
            {

            };

            return fn;
        }
        else if (flag)
        {
            UnityEngine_Events_UnityAction_Event obj = new UnityEngine_Events_UnityAction_Event(func, self);
            UnityEngine.Events.UnityAction fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            UnityEngine_Events_UnityAction_Event obj = new UnityEngine_Events_UnityAction_Event(func);
            UnityEngine.Events.UnityAction fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    private bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// For Predicate&lt;int&gt;, the placeholder answers false for every int. A search or filter
    /// using it therefore matches nothing until a Lua function is supplied.
    /// </summary>
    public System.Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Predicate<int> fn = (int param0) =>
            {
                return false;
            };

            return fn;
        }
        else if (flag)
        {
            // The wrapper decides the bool result from the Lua call; this factory only binds it.
            System_Predicate_int_Event obj = new System_Predicate_int_Event(func, self);
            System.Predicate<int> fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            System_Predicate_int_Event obj = new System_Predicate_int_Event(func);
            System.Predicate<int> fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    private bool Check_System_Predicate_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos);
    }

    private void Push_System_Predicate_int(IntPtr L, System.Predicate<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Action&lt;int&gt; factory; its placeholder ignores the argument.
    /// </summary>
    public System.Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<int> fn = (int param0) =>
            {

            };

            return fn;
        }
        else if (flag)
        {
            System_Action_int_Event obj = new System_Action_int_Event(func, self);
            System.Action<int> fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            System_Action_int_Event obj = new System_Action_int_Event(func);
            System.Action<int> fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    private bool Check_System_Action_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos);
    }

    private void Push_System_Action_int(IntPtr L, System.Action<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// For Comparison&lt;int&gt;, the placeholder returns 0 for every pair, so all elements compare
    /// as equal.
    /// </summary>
    public System.Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Comparison<int> fn = (int param0, int param1) =>
            {
                return 0;
            };

            return fn;
        }
        else if (flag)
        {
            // The Lua function bound here must supply the comparison result that the wrapper
            // returns to the caller.
            System_Comparison_int_Event obj = new System_Comparison_int_Event(func, self);
            System.Comparison<int> fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            System_Comparison_int_Event obj = new System_Comparison_int_Event(func);
            System.Comparison<int> fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    private bool Check_System_Comparison_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos);
    }

    private void Push_System_Comparison_int(IntPtr L, System.Comparison<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// For Func&lt;int, int&gt;, the placeholder maps every input to 0, e.g. 7 gives 0.
    /// </summary>
    public System.Func<int, int> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Func<int, int> fn = (int param0) =>
            {
                return 0;
            };

            return fn;
        }
        else if (flag)
        {
            System_Func_int_int_Event obj = new System_Func_int_int_Event(func, self);
            System.Func<int, int> fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            System_Func_int_int_Event obj = new System_Func_int_int_Event(func);
            System.Func<int, int> fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    private bool Check_System_Func_int_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<int, int>), L, pos);
    }

    private void Push_System_Func_int_int(IntPtr L, System.Func<int, int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Camera.CameraCallback, whose single argument is the camera; the placeholder
    /// ignores it.
    /// </summary>
    public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Camera.CameraCallback fn = (UnityEngine.Camera param0) =>
            {

            };

            return fn;
        }
        else if (flag)
        {
            UnityEngine_Camera_CameraCallback_Event obj = new UnityEngine_Camera_CameraCallback_Event(func, self);
            UnityEngine.Camera.CameraCallback fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            UnityEngine_Camera_CameraCallback_Event obj = new UnityEngine_Camera_CameraCallback_Event(func);
            UnityEngine.Camera.CameraCallback fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    private bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
    }

    private void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a two-argument UnityAction taking a Scene and a LoadSceneMode; the placeholder
    /// accepts both and does nothing.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> fn = (UnityEngine.SceneManagement.Scene param0,UnityEngine.SceneManagement.LoadSceneMode param1) =>
            {

            };

            return fn;
        }
        else if (flag)
        {
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event obj = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event obj = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the one-argument UnityAction over Scene; same branching as the others.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> fn = (UnityEngine.SceneManagement.Scene param0) =>
            {

            };

            return fn;
        }
        else if (flag)
        {
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event obj = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event obj = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a UnityAction taking two Scene values; the placeholder discards both.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> fn = (UnityEngine.SceneManagement.Scene param0,UnityEngine.SceneManagement.Scene param1) =>
            {

            };

            return fn;
        }
        else if (flag)
        {
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event obj = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event obj = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Application.AdvertisingIdentifierCallback, which takes a string, a bool and a
    /// string; the placeholder does nothing with them.
    /// </summary>
    public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Application.AdvertisingIdentifierCallback fn = (string param0,bool param1,string param2) =>
            {

            };

            return fn;
        }
        else if (flag)
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event obj = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
            UnityEngine.Application.AdvertisingIdentifierCallback fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event obj = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
            UnityEngine.Application.AdvertisingIdentifierCallback fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    private bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
    }

    private void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Application.LowMemoryCallback, a callback with no arguments.
    /// </summary>
    public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Application.LowMemoryCallback fn = () =>
            {

            };

            return fn;
        }
        else if (flag)
        {
            UnityEngine_Application_LowMemoryCallback_Event obj = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
            UnityEngine.Application.LowMemoryCallback fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            UnityEngine_Application_LowMemoryCallback_Event obj = new UnityEngine_Application_LowMemoryCallback_Event(func);
            UnityEngine.Application.LowMemoryCallback fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    private bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
    }

    private void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Application.LogCallback, which takes two strings and a LogType; the placeholder
    /// drops all three.
    /// </summary>
    public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Application.LogCallback fn = (string param0,string param1,UnityEngine.LogType param2) =>
            {

            };

            return fn;
        }
        else if (flag)
        {
            UnityEngine_Application_LogCallback_Event obj = new UnityEngine_Application_LogCallback_Event(func, self);
            UnityEngine.Application.LogCallback fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            UnityEngine_Application_LogCallback_Event obj = new UnityEngine_Application_LogCallback_Event(func);
            UnityEngine.Application.LogCallback fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    private bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
    }

    private void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// For Func&lt;bool&gt;, the placeholder always returns false.
    /// </summary>
    public System.Func<bool> System_Func_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Func<bool> fn = () =>
            {
                return false;
            };

            return fn;
        }
        else if (flag)
        {
            System_Func_bool_Event obj = new System_Func_bool_Event(func, self);
            System.Func<bool> fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            System_Func_bool_Event obj = new System_Func_bool_Event(func);
            System.Func<bool> fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    private bool Check_System_Func_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<bool>), L, pos);
    }

    private void Push_System_Func_bool(IntPtr L, System.Func<bool> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIWidget.OnDimensionsChanged, a callback with no arguments.
    /// </summary>
    public UIWidget.OnDimensionsChanged UIWidget_OnDimensionsChanged(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UIWidget.OnDimensionsChanged fn = () =>
            {

            };

            return fn;
        }
        else if (flag)
        {
            UIWidget_OnDimensionsChanged_Event obj = new UIWidget_OnDimensionsChanged_Event(func, self);
            UIWidget.OnDimensionsChanged fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            UIWidget_OnDimensionsChanged_Event obj = new UIWidget_OnDimensionsChanged_Event(func);
            UIWidget.OnDimensionsChanged fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    private bool Check_UIWidget_OnDimensionsChanged(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIWidget.OnDimensionsChanged), L, pos);
    }

    private void Push_UIWidget_OnDimensionsChanged(IntPtr L, UIWidget.OnDimensionsChanged o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIWidget.OnPostFillCallback. Its five arguments are a widget, an int and three
    /// BetterList buffers of Vector3, Vector2 and Color32. The placeholder leaves the buffers
    /// untouched.
    /// </summary>
    public UIWidget.OnPostFillCallback UIWidget_OnPostFillCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UIWidget.OnPostFillCallback fn = (UIWidget param0,int param1,BetterList<UnityEngine.Vector3> param2,BetterList<UnityEngine.Vector2> param3,BetterList<UnityEngine.Color32> param4) =>
            {

            };

            return fn;
        }
        else if (flag)
        {
            UIWidget_OnPostFillCallback_Event obj = new UIWidget_OnPostFillCallback_Event(func, self);
            UIWidget.OnPostFillCallback fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            UIWidget_OnPostFillCallback_Event obj = new UIWidget_OnPostFillCallback_Event(func);
            UIWidget.OnPostFillCallback fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    private bool Check_UIWidget_OnPostFillCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIWidget.OnPostFillCallback), L, pos);
    }

    private void Push_UIWidget_OnPostFillCallback(IntPtr L, UIWidget.OnPostFillCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIDrawCall.OnRenderCallback, whose argument is a Material; the placeholder
    /// ignores it.
    /// </summary>
    public UIDrawCall.OnRenderCallback UIDrawCall_OnRenderCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UIDrawCall.OnRenderCallback fn = (UnityEngine.Material param0) =>
            {

            };

            return fn;
        }
        else if (flag)
        {
            UIDrawCall_OnRenderCallback_Event obj = new UIDrawCall_OnRenderCallback_Event(func, self);
            UIDrawCall.OnRenderCallback fn = obj.CallWithSelf;
            obj.method = fn.Method;
            return fn;
        }
        else
        {
            UIDrawCall_OnRenderCallback_Event obj = new UIDrawCall_OnRenderCallback_Event(func);
            UIDrawCall.OnRenderCallback fn = obj.Call;
            obj.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Check_ and Push_ for OnRenderCallback follow the same pattern as the other helpers.
    /// </summary>
    private bool Check_UIDrawCall_OnRenderCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIDrawCall.OnRenderCallback), L, pos);
    }

    private void Push_UIDrawCall_OnRenderCallback(IntPtr L, UIDrawCall.OnRenderCallback o)
    {
        ToLua.Push(L, o);
    }
}
