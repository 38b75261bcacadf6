/*
 * Runs startup one frame after Execute, through Main.CallNextFrame. The coroutine attaches AppView
 * to the "GlobalGenerator" object when it exists and maps "DispatchMessage" to SocketCommand. It
 * then registers every manager under its ManagerName key. Only after all of them are registered
 * does it start GameManager, initialise PlatformWrapper and call RendererDepthMgr.InitCam.
 */
using LuaFramework;
using System.Collections;
using UnityEngine;

public class StartUpCommand : ControllerCommand
{
	public StartUpCommand ()
	{

	}

	public override void Execute (IMessage message)
	{
        LuaFramework.Main.CallNextFrame(DoCommond);
	}

	IEnumerator DoCommond ()
	{
        // A non-null value that is not a special yield instruction makes Unity resume this
        // coroutine on the next frame, adding one more frame of delay.
        yield return 1;
        GameObject gameMgr = GameObject.Find("GlobalGenerator");
        // If the object is missing, AppView is skipped silently and the rest of startup still
        // runs.
        if (gameMgr != null)
		{
            gameMgr.AddComponent<AppView>();
        }

        //-----------------关联命令-----------------
        AppFacade.Instance.RegisterCommand("DispatchMessage", typeof(SocketCommand));

        //-----------------注册Manager-----------------
        AppFacade.Instance.AddManager<LuaManager>(LuaFramework.ManagerName.Lua);
		AppFacade.Instance.AddManager<SoundManager>(LuaFramework.ManagerName.Sound);
		AppFacade.Instance.AddManager<TimerManager>(LuaFramework.ManagerName.Timer);
		AppFacade.Instance.AddManager<NetworkManager>(LuaFramework.ManagerName.Network);
		AppFacade.Instance.AddManager<ThreadManager>(LuaFramework.ManagerName.Thread);
		AppFacade.Instance.AddManager<ObjectPoolManager>(LuaFramework.ManagerName.ObjectPool);
		AppFacade.Instance.AddManager<DownloadManager>(LuaFramework.ManagerName.Download);
		AppFacade.Instance.AddManager<GameManager>(LuaFramework.ManagerName.Game);
        AppFacade.Instance.AddManager<RendererDepthMgr>(LuaFramework.ManagerName.RendererDepth);
        AppFacade.Instance.AddManager<UnityAdsManager>(ManagerName.UnityAds);
        AppFacade.Instance.AddManager<PlayFabManager>(ManagerName.PlayFab);
        AppFacade.Instance.AddManager<ResourceManager>(ManagerName.Resource);
        AppFacade.Instance.AddManager<ResourceManagerAsyn>(ManagerName.ResourceAsyn);
        AppFacade.Instance.AddManager<PanelManager>(ManagerName.Panel);

        // Fetched with the same key it was added under; this runs last, so StartUp can reach every
        // manager registered above.
        AppFacade.Instance.GetManager<LuaFramework.GameManager>(LuaFramework.ManagerName.Game).StartUp();
        PlatformWrapper.Initialize();
        RendererDepthMgr.InitCam();
    }
}
