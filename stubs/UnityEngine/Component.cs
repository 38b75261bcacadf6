// Stand-in for UnityEngine's Component, Behaviour and MonoBehaviour (engine not rebuilt).
using System;
using System.Collections;

namespace UnityEngine
{
    public partial class Component : Object
    {
        internal GameObject m_gameObject;

        public GameObject gameObject { get { return m_gameObject; } }
        public Transform transform { get { return m_gameObject != null ? m_gameObject.transform : null; } }
        public string tag { get { return m_gameObject.tag; } set { m_gameObject.tag = value; } }
        internal override string GetName() { return m_gameObject != null ? m_gameObject.name : base.GetName(); }

        internal override void SetName(string value)
        {
            if (m_gameObject != null)
                m_gameObject.name = value;
            else
                base.SetName(value);
        }

        public T GetComponent<T>() { return m_gameObject.GetComponent<T>(); }
        public Component GetComponent(string type) { return m_gameObject.GetComponent(type); }
        public T GetComponentInChildren<T>() { return m_gameObject.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() { return m_gameObject.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_gameObject.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return m_gameObject.GetComponentInParent<T>(); }
        public void SendMessage(string methodName, object value) { m_gameObject.SendMessage(methodName, value); }

        internal override void DestroyNow()
        {
            if (m_destroyed)
                return;
            if (this is Transform)
            {
                Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
                return;
            }
            if (this is MonoBehaviour mb)
            {
                mb.m_removing = true;
                mb.Refresh();
                mb.SendDestroy();
            }
            m_destroyed = true;
            m_gameObject.m_components.Remove(this);
        }
    }

    public partial class Behaviour : Component
    {
        internal bool m_enabled = true;

        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value)
                    return;
                m_enabled = value;
                if (this is MonoBehaviour mb && m_gameObject != null)
                    mb.Refresh();
            }
        }

        public bool isActiveAndEnabled { get { return m_enabled && m_gameObject != null && m_gameObject.activeInHierarchy; } }
    }

    public partial class MonoBehaviour : Behaviour
    {
        internal bool m_awoken;
        internal bool m_live;
        internal bool m_started;
        internal bool m_removing;

        // Awake once the object is active, then OnEnable/OnDisable whenever "enabled and active" flips.
        internal void Refresh()
        {
            if (m_destroyed)
                return;
            bool dying = m_removing || m_gameObject.m_destroying;
            if (!m_awoken && !dying && m_gameObject.activeInHierarchy)
            {
                m_awoken = true;
                EngineLoop.Send(this, "Awake");
            }
            bool want = !dying && m_enabled && m_gameObject.activeInHierarchy && !m_destroyed;
            if (want && !m_live)
            {
                m_live = true;
                EngineLoop.Send(this, "OnEnable");
            }
            else if (!want && m_live)
            {
                m_live = false;
                EngineLoop.Send(this, "OnDisable");
            }
            if (dying || !m_gameObject.activeInHierarchy)
                StopAllCoroutines();
        }

        internal void SendDestroy()
        {
            if (m_awoken && !m_destroyed)
                EngineLoop.Send(this, "OnDestroy");
            StopAllCoroutines();
        }

        public static void print(object message) { Debug.Log(message); }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null)
                throw new NullReferenceException("routine is null");
            if (!m_gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return EngineLoop.StartCoroutine(this, routine);
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null && routine.m_owner == this)
                routine.m_done = true;
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine c in EngineLoop.Coroutines)
                if (c.m_owner == this)
                    c.m_done = true;
        }
    }
}
