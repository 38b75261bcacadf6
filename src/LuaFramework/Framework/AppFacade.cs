using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// Keeps the command map and the managers. Managers live on one persistent object of their
    /// own, not on GlobalGenerator.
    /// </summary>
    public class AppFacade
    {
        static AppFacade m_instance;
        Dictionary<string, Type> m_commandMap = new Dictionary<string, Type>();
        Dictionary<string, object> m_managers = new Dictionary<string, object>();
        GameObject m_managerObj;

        public static AppFacade Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new AppFacade();
                }
                return m_instance;
            }
        }

        /// <summary>
        /// 启动框架: registers StartUpCommand and sends it once.
        /// </summary>
        public void StartUp()
        {
            RegisterCommand("StartUp", typeof(StartUpCommand));
            SendMessageCommand("StartUp");
            m_commandMap.Remove("StartUp");
        }

        public void RegisterCommand(string commandName, Type commandType)
        {
            m_commandMap[commandName] = commandType;
        }

        /// <summary>
        /// A new command object runs for every send; an unknown name does nothing.
        /// </summary>
        public void SendMessageCommand(string name, object body = null)
        {
            Type commandType;
            if (m_commandMap.TryGetValue(name, out commandType))
            {
                ControllerCommand command = (ControllerCommand)Activator.CreateInstance(commandType);
                command.Execute(new Message(name, body));
            }
        }

        public T AddManager<T>(string typeName) where T : Component
        {
            if (m_managerObj == null)
            {
                m_managerObj = new GameObject("AppManagers");
                UnityEngine.Object.DontDestroyOnLoad(m_managerObj);
                m_managers.Clear();
            }
            T manager = m_managerObj.AddComponent<T>();
            m_managers[typeName] = manager;
            Debug.Log("AddManager: " + typeName);
            return manager;
        }

        /// <summary>
        /// Null for a name never added, or once the managers' object is gone.
        /// </summary>
        public T GetManager<T>(string typeName) where T : class
        {
            object manager;
            if (m_managerObj == null || !m_managers.TryGetValue(typeName, out manager))
            {
                return null;
            }
            return manager as T;
        }
    }

    public interface IMessage
    {
        string Name { get; }
        object Body { get; }
    }

    public class Message : IMessage
    {
        public string Name { get; private set; }
        public object Body { get; private set; }

        public Message(string name, object body)
        {
            Name = name;
            Body = body;
        }
    }

    public class ControllerCommand
    {
        public virtual void Execute(IMessage message)
        {
        }
    }

    /// <summary>
    /// Socket messages go to Lua; the C# network path is off (AppConst.useCSharpNetTrans).
    /// </summary>
    public class SocketCommand : ControllerCommand
    {
    }
}

/// <summary>
/// Notification data handed to a Lua callback: an event name and its payload.
/// </summary>
public class NotiData
{
    public string evName;
    public object evParam;

    public NotiData(string name, object param)
    {
        evName = name;
        evParam = param;
    }
}
