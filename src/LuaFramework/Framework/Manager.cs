using UnityEngine;

namespace LuaFramework
{
    public class Base : MonoBehaviour
    {
    }

    /// <summary>
    /// Base of the registered managers; each property looks its manager up through AppFacade.
    /// </summary>
    public class Manager : Base
    {
        public LuaManager LuaManager
        {
            get { return AppFacade.Instance.GetManager<LuaManager>(ManagerName.Lua); }
        }

        public NetworkManager NetManager
        {
            get { return AppFacade.Instance.GetManager<NetworkManager>(ManagerName.Network); }
        }

        public ResourceManager ResManager
        {
            get { return AppFacade.Instance.GetManager<ResourceManager>(ManagerName.Resource); }
        }

        public ResourceManagerAsyn ResManagerAsyn
        {
            get { return AppFacade.Instance.GetManager<ResourceManagerAsyn>(ManagerName.ResourceAsyn); }
        }
    }

    public class AppView : MonoBehaviour
    {
    }

    public class SoundManager : Manager
    {
    }

    public class TimerManager : Manager
    {
    }

    public class ThreadManager : Manager
    {
    }

    public class ObjectPoolManager : Manager
    {
    }

    public class UnityAdsManager : Manager
    {
    }

    public class NetworkManager : Manager
    {
        /// <summary>
        /// Closes the socket; with the C# network path off there is none open.
        /// </summary>
        public void Unload()
        {
            Debug.Log("~NetworkManager was unloaded");
        }
    }

    public class TestObjectClass
    {
    }
}
