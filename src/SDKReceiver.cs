/*
 * Buffers string messages from native code in a static queue shared by every instance. Each Update
 * drains the queue, calling the Lua global OnRecvNativeMsg with each message in a protected call.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using LuaFramework;
using System.Threading;

public class SDKReceiver : MonoBehaviour
{
    private static Queue<string> MsgQueue = new Queue<string>();
    public static int code = 0;

    void Start()
    {

    }

    void Update()
    {
		ExecuteMsg();
    }

	public void OnRecvNativeMsg(string msg)
	{
		EnqueueMsg (msg);
	}


	public void OnSafeCheck(string msg)
	{
	}

	public void EnqueueMsg(string msg)
	{
		MsgQueue.Enqueue(msg);
	}

	public void DequeueMsg()
	{
        // ExecuteMsg checks Count first, because Dequeue throws on an empty queue.
        string msg = MsgQueue.Dequeue();
        Debug.Log("OnRecvNativeMsgPrint = " + msg);
        LuaState luaState = LuaHelper.GetLuaManager().GetLuaState();
        LuaFunction func = luaState.GetFunction("OnRecvNativeMsg", true);
        // If that Lua function is missing, the message is logged and then dropped.
        if (func != null)
        {
            func.BeginPCall();
            func.Push(msg);
            func.PCall();
            func.EndPCall();
        }

		LogMgr.Log (LogType.Log, "OnRecvNativeMsg Thread: " + Thread.CurrentThread.ManagedThreadId.ToString());
	}

	public void ExecuteMsg()
	{
		while(MsgQueue.Count > 0)
		{
			DequeueMsg();
		}
	}
}
