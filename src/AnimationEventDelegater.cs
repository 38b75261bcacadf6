/*
 * Lets Lua code react when a legacy Animation clip ends. SetClipCallBack puts one event at the
 * clip's last moment that calls CallBack with the clip name, and CallBack runs the Lua function
 * stored under that name.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

public class AnimationEventDelegater : MonoBehaviour 
{
    public Dictionary<string, LuaFunction> clipName2LuaFuncDict = new Dictionary<string, LuaFunction>();
    LuaFunction s;

    public void Start()
    {

    }
    public void SetClipCallBack(string name, LuaFunction cb)
    {
        AnimationEvent ae = new AnimationEvent();
        Animation anim = this.GetComponent<Animation>();
        AnimationClip ac = anim.GetClip(name);
        if (ac == null)
        {
            return;
        }

        ae.time = ac.length;
        ae.functionName = "CallBack";
        ae.stringParameter = name;
        // Earlier events on the clip are dropped, so the clip ends up holding only this end event.
        ac.events = new AnimationEvent[0];
        ac.AddEvent(ae);

        LuaFunction tmp = null;
        // Registering the same name again replaces the stored function.
        if (!clipName2LuaFuncDict.TryGetValue(name, out tmp))
        {
            clipName2LuaFuncDict.Add(name, cb);
        }
        else
        {
            clipName2LuaFuncDict[name] = cb;
        }
    }
    public void CallBack(string name)
    {
        LuaFunction func = null;
        if (clipName2LuaFuncDict.TryGetValue(name, out func))
        {
            func.Call();
        }
    }
}
