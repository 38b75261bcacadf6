/*
 * Static facade that creates the platform manager on its own GameObject, forwards login, player ID
 * and login-state calls to it, and passes the login result on to a Lua function. Initialize must
 * run first, because each other method reads PlatformManager directly.
 */
using LuaInterface;
using System;
using UnityEngine;

public static class PlatformWrapper
{
    /// <summary>
    /// More advanced APIs
    /// </summary>
    [NoToLua]
    public static IPlatformManager PlatformManager;

    public static void Initialize()
    {
        GameObject obj = new GameObject("PlatformManager");

        GameObject aim = GameObject.Find("AlwaysInMemory");

        // Under AlwaysInMemory, the manager shares that object's lifetime; without it,
        // DontDestroyOnLoad keeps the manager across scene loads.
        if (aim != null)
        {
            obj.transform.parent = aim.transform;
        }
        else
        {
            UnityEngine.Object.DontDestroyOnLoad(obj);
        }

        PlatformManager = obj.AddComponent<AndroidPlatformManager>();
    }

    public static void Login(LuaFunction callback)
    {
        PlatformManager.Login((bool succ, string error) =>
        {
            callback.BeginPCall();
            callback.Push(succ);
            callback.Push(error);
            callback.PCall();
            callback.EndPCall();
            // The Lua callback is disposed after this single call, so each Login needs a fresh
            // function reference.
            callback.Dispose();
        });
    }

    public static string GetPlayerID()
    {
        return PlatformManager.PlayerID;
    }

    public static bool IsLoggedIn()
    {
        return PlatformManager.IsLoggedIn();
    }

    public static void ScheduleIOSLocalNotification(string title, string message, int delaySeconds)
    {
    }

    public static void CancelAllIOSNotification()
    {
    }
}
