// Stand-in for UnityEngine's GameObject (engine not rebuilt): components, active state, tags and lookups.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1
    }

    public partial class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        internal bool m_activeSelf = true;
        private Transform m_transform;
        private string m_tag = "Untagged";

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            m_transform = new Transform();
            AttachComponent(m_transform);
            EngineLoop.Register(this);
        }

        public Transform transform { get { return m_transform; } }
        /// <summary>
        /// Any int is kept as the layer here, while Unity reports an error for a layer outside 0 to
        /// 31.
        /// </summary>
        public int layer { get; set; }
        /// <summary>
        /// Any string is accepted as a tag in this stub, while Unity reports an error for a tag
        /// that is not defined in the tag manager.
        /// </summary>
        public string tag { get { return m_tag; } set { m_tag = value; } }
        public bool activeSelf { get { return m_activeSelf; } }
        public bool activeInHierarchy { get { return m_activeSelf && !m_destroyed && (m_transform.parent == null || m_transform.parent.gameObject.activeInHierarchy); } }

        public void SetActive(bool value)
        {
            if (m_activeSelf == value)
                return;
            m_activeSelf = value;
            RefreshTree();
        }

        internal static int m_building;

        // Sends Awake/OnEnable/OnDisable to the behaviours of this hierarchy whose state changed.
        internal void RefreshTree()
        {
            if (m_building > 0)
                return;
            foreach (Component c in m_components.ToArray())
                if (c is MonoBehaviour mb)
                    mb.Refresh();
            for (int i = 0; i < m_transform.childCount; i++)
                m_transform.GetChild(i).gameObject.RefreshTree();
        }

        internal void AttachComponent(Component c)
        {
            c.m_gameObject = this;
            m_components.Add(c);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType)
        {
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                if (req.m_Type0 != null && GetComponent(req.m_Type0) == null)
                    AddComponent(req.m_Type0);
            if (componentType == typeof(Transform))
                return m_transform;
            Component c = (Component)Activator.CreateInstance(componentType, true);
            AttachComponent(c);
            if (c is MonoBehaviour mb)
            {
                EngineLoop.Register(mb);
                mb.Refresh();
            }
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in m_components)
                if (c is T t && !c.m_destroyed)
                    return t;
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_components)
                if (type.IsInstanceOfType(c) && !c.m_destroyed)
                    return c;
            return null;
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in m_components)
                if ((c.GetType().Name == type || c.GetType().FullName == type) && !c.m_destroyed)
                    return c;
            return null;
        }

        public T[] GetComponents<T>()
        {
            List<T> r = new List<T>();
            GetComponents(r);
            return r.ToArray();
        }

        public void GetComponents<T>(List<T> results)
        {
            results.Clear();
            foreach (Component c in m_components)
                if (c is T t && !c.m_destroyed)
                    results.Add(t);
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> r = new List<T>();
            GetComponentsInChildren(includeInactive, r);
            return r.ToArray();
        }

        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
        {
            if (!includeInactive && !activeInHierarchy)
                return;
            foreach (Component c in m_components)
                if (c is T t && !c.m_destroyed)
                    results.Add(t);
            for (int i = 0; i < m_transform.childCount; i++)
                m_transform.GetChild(i).gameObject.GetComponentsInChildren(includeInactive, results);
        }

        public T GetComponentInParent<T>()
        {
            for (Transform t = m_transform; t != null; t = t.parent)
                if (t.gameObject.activeInHierarchy)
                {
                    T c = t.gameObject.GetComponent<T>();
                    if (c != null)
                        return c;
                }
            return default(T);
        }

        /// <summary>
        /// A named object with a MeshFilter, a MeshRenderer and a BoxCollider (the mesh is blank).
        /// </summary>
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            GameObject go = new GameObject(type.ToString());
            go.AddComponent<MeshFilter>().sharedMesh = new Mesh();
            go.AddComponent<MeshRenderer>();
            // Every primitive gets a BoxCollider in this stub, while Unity gives a Quad a
            // MeshCollider instead.
            go.AddComponent<BoxCollider>();
            return go;
        }

        public static GameObject Find(string name)
        {
            bool rooted = name.StartsWith("/");
            string path = rooted ? name.Substring(1) : name;
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            foreach (GameObject go in EngineLoop.GameObjects)
            {
                if (go.name != first || !go.activeInHierarchy || (rooted && go.transform.parent != null))
                    continue;
                if (slash < 0)
                    return go;
                Transform t = go.transform.Find(path.Substring(slash + 1));
                if (t != null && t.gameObject.activeInHierarchy)
                    return t.gameObject;
            }
            return null;
        }

        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }

        /// <summary>
        /// A tag that is not defined gives null here, and an empty array from
        /// FindGameObjectsWithTag, unlike Unity, which throws for it.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in EngineLoop.GameObjects)
                if (go.m_tag == tag && go.activeInHierarchy)
                    return go;
            return null;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> r = new List<GameObject>();
            foreach (GameObject go in EngineLoop.GameObjects)
                if (go.m_tag == tag && go.activeInHierarchy)
                    r.Add(go);
            return r.ToArray();
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            if (!Deliver(methodName, value) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // Calls the named method on every script of this object (enabled or not); true if one had it.
        private bool Deliver(string methodName, object value)
        {
            if (!activeInHierarchy)
                return false;
            bool got = false;
            foreach (Component c in m_components.ToArray())
                if (c is MonoBehaviour mb && !mb.m_destroyed)
                    got |= EngineLoop.Send(mb, methodName, value, true);
            return got;
        }

        internal override void DestroyNow()
        {
            if (m_destroyed)
                return;
            List<MonoBehaviour> behaviours = new List<MonoBehaviour>(GetComponentsInChildren<MonoBehaviour>(true));
            List<GameObject> objects = new List<GameObject>();
            foreach (Transform t in m_transform.GetComponentsInChildren<Transform>(true))
                objects.Add(t.gameObject);
            foreach (GameObject go in objects)
                go.m_destroying = true;
            foreach (MonoBehaviour mb in behaviours)
                mb.Refresh();
            foreach (MonoBehaviour mb in behaviours)
                mb.SendDestroy();
            m_transform.SetParent(null, false);
            foreach (GameObject go in objects)
            {
                go.m_destroyed = true;
                foreach (Component c in go.m_components)
                    c.m_destroyed = true;
                EngineLoop.Unregister(go);
            }
        }

        internal bool m_destroying;
    }
}

namespace UnityEngine
{
    /// <summary>
    /// Only Cube and Quad exist here, with Unity's values; Unity also defines Sphere, Capsule,
    /// Cylinder and Plane.
    /// </summary>
    public enum PrimitiveType { Cube = 3, Quad = 5 }
}
