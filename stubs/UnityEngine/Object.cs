// Stand-in for UnityEngine's Object (engine not rebuilt): identity, Unity's null rules, Destroy and Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    /// <summary>
    /// Only two of Unity's flags are declared here, at Unity's values; Unity also has None,
    /// HideInInspector, HideInHierarchy, DontSaveInEditor, DontSaveInBuild, DontUnloadUnusedAsset
    /// and HideAndDontSave.
    /// </summary>
    [Flags]
    public enum HideFlags
    {
        NotEditable = 8,
        DontSave = 52
    }

    public partial class Object
    {
        private static int m_nextId;
        private int m_instanceId = System.Threading.Interlocked.Increment(ref m_nextId);
        private string m_name = string.Empty;
        internal bool m_destroyed;

        public string name { get { return GetName(); } set { SetName(value); } }
        internal virtual string GetName() { return m_name; }
        internal virtual void SetName(string value) { m_name = value; }

        public HideFlags hideFlags { get; set; }

        public int GetInstanceID() { return m_instanceId; }

        // A destroyed object compares equal to null, as in Unity.
        internal static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_destroyed; }

        public static bool operator ==(Object x, Object y)
        {
            bool xn = IsNull(x), yn = IsNull(y);
            return xn || yn ? xn && yn : ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && IsNull(this); }
        public override int GetHashCode() { return m_instanceId; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void Destroy(Object obj, float t)
        {
            if (!IsNull(obj))
                EngineLoop.ScheduleDestroy(obj, t);
        }

        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }

        /// <summary>
        /// allowDestroyingAssets is ignored here, so any live object is marked destroyed; Unity
        /// refuses to destroy an asset unless it is true and logs an error instead.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (!IsNull(obj))
                obj.DestroyNow();
        }

        internal virtual void DestroyNow() { m_destroyed = true; }

        /// <summary>
        /// Does nothing in this stub; Unity moves the target's root GameObject into a scene that is
        /// not unloaded when another scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            Object[] all = FindObjectsOfType(typeof(T));
            T[] r = new T[all.Length];
            Array.Copy(all, r, all.Length);
            return r;
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> r = new List<Object>();
            foreach (GameObject go in EngineLoop.GameObjects)
            {
                if (!go.activeInHierarchy)
                    continue;
                if (type.IsInstanceOfType(go))
                    r.Add(go);
                foreach (Component c in go.m_components)
                    if (type.IsInstanceOfType(c))
                        r.Add(c);
            }
            return r.ToArray();
        }

        /// <summary>
        /// Only these three Instantiate overloads exist here; Unity also takes a parent with a
        /// world-position flag, and a position and rotation with an optional parent.
        /// </summary>
        public static Object Instantiate(Object original) { return Clone(original, null, false, null, null); }
        public static T Instantiate<T>(T original) where T : Object { return (T)Clone(original, null, false, null, null); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Clone(original, parent, false, null, null); }

        private static Object Clone(Object original, Transform parent, bool worldStays, Vector3? position, Quaternion? rotation)
        {
            if (IsNull(original))
                throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? (original as Component)?.gameObject;
            if (srcGo == null)
            {
                // Assets (materials, meshes...) are copied shallowly; their own lists and tables are copied one level.
                Object copy = (Object)original.MemberwiseClone();
                copy.m_instanceId = System.Threading.Interlocked.Increment(ref m_nextId);
                copy.m_name = original.name + "(Clone)";
                foreach (FieldInfo f in Fields(copy.GetType(), true))
                    f.SetValue(copy, CopyCollection(f.GetValue(copy), null));
                return copy;
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
            GameObject.m_building++;
            GameObject root = CloneTree(srcGo, map, pairs);
            root.name = srcGo.name + "(Clone)";
            foreach (KeyValuePair<Component, Component> p in pairs)
                CopyFields(p.Key, p.Value, map);
            Transform t = root.transform;
            if (parent != null)
                t.SetParent(parent, worldStays);
            if (position.HasValue)
            {
                t.position = position.Value;
                t.rotation = rotation.Value;
            }
            GameObject.m_building--;
            root.RefreshTree();
            return map[original];
        }

        private static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            GameObject dst = new GameObject(src.name);
            dst.m_activeSelf = src.m_activeSelf;
            dst.tag = src.tag;
            dst.layer = src.layer;
            dst.hideFlags = src.hideFlags;
            Transform st = src.transform, dt = dst.transform;
            dt.localPosition = st.localPosition;
            dt.localRotation = st.localRotation;
            dt.localScale = st.localScale;
            map[src] = dst;
            map[st] = dt;
            foreach (Component c in src.m_components)
            {
                if (c is Transform)
                    continue;
                Component n = (Component)Activator.CreateInstance(c.GetType(), true);
                if (c is Behaviour b)
                    ((Behaviour)n).m_enabled = b.m_enabled;
                dst.AttachComponent(n);
                if (n is MonoBehaviour mb)
                    EngineLoop.Register(mb);
                map[c] = n;
                pairs.Add(new KeyValuePair<Component, Component>(c, n));
            }
            for (int i = 0; i < st.childCount; i++)
            {
                GameObject child = CloneTree(st.GetChild(i).gameObject, map, pairs);
                child.transform.SetParent(dt, false);
            }
            return dst;
        }

        // Engine components keep all their state; scripts get what Unity serializes (public or
        // [SerializeField] fields), with references into the copied hierarchy pointed at the copies.
        private static void CopyFields(object src, object dst, Dictionary<Object, Object> map)
        {
            Type type = src.GetType();
            bool engine = type.Namespace != null && type.Namespace.StartsWith("UnityEngine");
            foreach (FieldInfo f in Fields(type, engine))
                f.SetValue(dst, engine ? CopyCollection(Remap(f.GetValue(src), map), map) : CopySerialized(f.GetValue(src), f.FieldType, map));
        }

        private static object Remap(object v, Dictionary<Object, Object> map)
        {
            Object mapped;
            return v is Object o && map != null && map.TryGetValue(o, out mapped) ? mapped : v;
        }

        private static object CopyCollection(object v, Dictionary<Object, Object> map)
        {
            if (v is Array a)
            {
                Array c = (Array)a.Clone();
                for (int i = 0; i < c.Length; i++)
                    c.SetValue(Remap(c.GetValue(i), map), i);
                return c;
            }
            if (v is IList l && v.GetType().IsGenericType)
            {
                IList c = (IList)Activator.CreateInstance(v.GetType());
                foreach (object e in l)
                    c.Add(Remap(e, map));
                return c;
            }
            if (v is IDictionary d && v.GetType().IsGenericType)
            {
                IDictionary c = (IDictionary)Activator.CreateInstance(v.GetType());
                foreach (DictionaryEntry e in d)
                    c[e.Key] = Remap(e.Value, map);
                return c;
            }
            return v;
        }

        private static object CopySerialized(object v, Type declared, Dictionary<Object, Object> map)
        {
            if (v == null || v is string || v.GetType().IsPrimitive || v.GetType().IsEnum)
                return v;
            if (v is Object)
                return Remap(v, map);
            if (v is Array a)
            {
                Array c = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++)
                    c.SetValue(CopySerialized(a.GetValue(i), a.GetType().GetElementType(), map), i);
                return c;
            }
            Type t = v.GetType();
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList c = (IList)Activator.CreateInstance(t);
                foreach (object e in (IList)v)
                    c.Add(CopySerialized(e, t.GetGenericArguments()[0], map));
                return c;
            }
            if (t.IsValueType || (t.Namespace != null && t.Namespace.StartsWith("UnityEngine")))
                return v;
            // A class Unity cannot serialize leaves the copied field null here, replacing whatever
            // the clone's constructor or field initializer set; Unity leaves such a field as the
            // clone's own construction set it.
            if (!t.IsSerializable || v is Delegate)
                return null;
            object n = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(t, true) : RuntimeHelpers.GetUninitializedObject(t);
            foreach (FieldInfo f in Fields(t, false))
                f.SetValue(n, CopySerialized(f.GetValue(v), f.FieldType, map));
            return n;
        }

        private static readonly Dictionary<KeyValuePair<Type, bool>, List<FieldInfo>> m_fields = new Dictionary<KeyValuePair<Type, bool>, List<FieldInfo>>();

        // Instance fields below the engine's own base classes; all of them, or only the serialized ones.
        private static List<FieldInfo> Fields(Type type, bool all)
        {
            KeyValuePair<Type, bool> key = new KeyValuePair<Type, bool>(type, all);
            List<FieldInfo> r;
            if (m_fields.TryGetValue(key, out r))
                return r;
            r = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(Object) && t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly)
                        continue;
                    if (all || (f.IsPublic && !f.IsNotSerialized) || f.IsDefined(typeof(SerializeField), true))
                        r.Add(f);
                }
            }
            m_fields[key] = r;
            return r;
        }
    }
}
