/*
 * Unity entry component. Start stores the static instance, sets up BuglyAgent and its exception
 * handler, creates LogMgr and starts AppFacade; every frame it ticks TallenorTimeMgr and LogMgr.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

namespace LuaFramework {
    public class Main : MonoBehaviour
    {
        static Main inst;
        // Use this for initialization
        void Start()
        {
            inst = this;

            BuglyAgent.InitWithAppId("YOUR_BUGLY_APP_ID");
            BuglyAgent.EnableExceptionHandler();
			LogMgr.CreateInst ();

            AppFacade.Instance.StartUp();   //启动游戏

			LogMgr.Log (LogType.Log, "Current Thread: " + Thread.CurrentThread.ManagedThreadId.ToString());
        }

        public bool inited = false;
        void Update() {
            TallenorTimeMgr.Tick();
            LogMgr.Update();
        }

        private void OnApplicationQuit()
        {
            LogMgr.OnApplicationQuit();
        }

        /// <summary>
        /// cb is invoked right away to get the enumerator. Before Start has set inst, nothing runs
        /// and cb is never called.
        /// </summary>
        public static void CallNextFrame(System.Func<System.Collections.IEnumerator> cb)
        {
            if (inst != null)
            {
                inst.StartCoroutine(cb());
            }
        }
    }
}
