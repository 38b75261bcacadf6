/*
 * Exposes the UIFollowTarget component to Lua through ToLua bindings. Register builds the Lua
 * class table, mapping three setter methods, equality, string conversion and three read/write
 * properties onto the static callbacks below. Each callback reads its arguments from the Lua
 * stack, calls or assigns on the component, and returns the number of values it pushed back. Any
 * exception is caught and handed to LuaDLL.toluaL_exception, so it surfaces in Lua as a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UIFollowTargetWrap
{
    /// <summary>
    /// Must run while a module is open on the LuaState; every Reg call between BeginClass and
    /// EndClass attaches to the UIFollowTarget table.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Passing MonoBehaviour as the base lets Lua lookups that miss here fall through to the
        // inherited bindings.
        L.BeginClass(typeof(UIFollowTarget), typeof(MonoBehaviour));
        L.RegFunction("SetSceneCamera", new LuaCSFunction(UIFollowTargetWrap.SetSceneCamera));
        L.RegFunction("SetNguiCamera", new LuaCSFunction(UIFollowTargetWrap.SetNguiCamera));
        L.RegFunction("SetTarget", new LuaCSFunction(UIFollowTargetWrap.SetTarget));
        L.RegFunction("__eq", new LuaCSFunction(UIFollowTargetWrap.op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // Each property gets a getter and a setter callback, so Lua reads and assignments of these
        // fields are routed through the get_ and set_ methods below.
        L.RegVar("sceneCamera", new LuaCSFunction(UIFollowTargetWrap.get_sceneCamera), new LuaCSFunction(UIFollowTargetWrap.set_sceneCamera));
        L.RegVar("nguiCamera", new LuaCSFunction(UIFollowTargetWrap.get_nguiCamera), new LuaCSFunction(UIFollowTargetWrap.set_nguiCamera));
        L.RegVar("target", new LuaCSFunction(UIFollowTargetWrap.get_target), new LuaCSFunction(UIFollowTargetWrap.set_target));
        // Closes the class table opened by BeginClass.
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets these static methods be handed to native Lua as callbacks under
    /// ahead-of-time compilation.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetSceneCamera(IntPtr L)
    {
        try
        {
            // Two arguments means the Lua call uses colon syntax: the component as self, then the
            // camera.
            ToLua.CheckArgsCount(L, 2);
            UIFollowTarget target = (UIFollowTarget) ToLua.CheckObject<UIFollowTarget>(L, 1);
            Camera mainCamera = (Camera) ToLua.CheckObject(L, 2, typeof(Camera));
            target.SetSceneCamera(mainCamera);
            // Zero tells Lua this call returns nothing.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetNguiCamera(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            UIFollowTarget target = (UIFollowTarget) ToLua.CheckObject<UIFollowTarget>(L, 1);
            Camera cam = (Camera) ToLua.CheckObject(L, 2, typeof(Camera));
            target.SetNguiCamera(cam);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetTarget(IntPtr L)
    {
        try
        {
            // As with the camera setters, a count other than self plus one argument raises an
            // error, which the catch turns into a Lua error.
            ToLua.CheckArgsCount(L, 2);
            UIFollowTarget target = (UIFollowTarget) ToLua.CheckObject<UIFollowTarget>(L, 1);
            GameObject source = (GameObject) ToLua.CheckObject(L, 2, typeof(GameObject));
            target.SetTarget(source);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check. A value that is not a UnityEngine.Object makes the cast
            // throw, and the catch reports it.
            UnityEngine.Object obj1 = (UnityEngine.Object) ToLua.ToObject(L, 1);
            UnityEngine.Object obj2 = (UnityEngine.Object) ToLua.ToObject(L, 2);
            // Unity's overloaded == treats a destroyed object as equal to null, so Lua equality
            // follows that rule rather than plain reference identity.
            bool flag = obj1 == obj2;
            LuaDLL.lua_pushboolean(L, flag);
            // One boolean is left on the stack as the result of __eq.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_sceneCamera(IntPtr L)
    {
        // Declared outside the try so the catch can pass whatever was read, possibly null, to the
        // error reporter.
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Camera camera = ((UIFollowTarget) o).sceneCamera;
            // Camera is a sealed type, which is what PushSealed is used for here.
            ToLua.PushSealed<Camera>(L, camera);
            return 1;
        }
        catch (Exception e)
        {
            // Passes the read object together with a nil-index message, so a nil or wrong receiver
            // is reported against this property name.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneCamera on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_nguiCamera(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Camera camera = ((UIFollowTarget) o).nguiCamera;
            ToLua.PushSealed<Camera>(L, camera);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index nguiCamera on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_target(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            GameObject gameObject = ((UIFollowTarget) o).target;
            ToLua.PushSealed<GameObject>(L, gameObject);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_sceneCamera(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIFollowTarget source = (UIFollowTarget) o;
            // Unlike the receiver, the assigned value goes through CheckObject, so a value that is
            // not a Camera raises an error before any field changes.
            Camera obj2 = (Camera) ToLua.CheckObject(L, 2, typeof(Camera));
            source.sceneCamera = obj2;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneCamera on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_nguiCamera(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIFollowTarget source = (UIFollowTarget) o;
            Camera obj2 = (Camera) ToLua.CheckObject(L, 2, typeof(Camera));
            source.nguiCamera = obj2;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index nguiCamera on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_target(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            UIFollowTarget source = (UIFollowTarget) o;
            GameObject obj2 = (GameObject) ToLua.CheckObject(L, 2, typeof(GameObject));
            // The field is assigned directly, so SetTarget's logic, if it differs, is not run by
            // this path.
            source.target = obj2;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
        }
    }
}
