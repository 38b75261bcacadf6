// Stand-in for UnityEngine's colliders, layers and ray casts (engine not rebuilt; nothing is simulated).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Collider : Component
    {
        static List<Collider> m_all = new List<Collider>();

        public bool isTrigger { get; set; }

        public Collider()
        {
            m_all.Add(this);
        }

        // Colliders that still exist, for ray casts.
        internal static List<Collider> All
        {
            get
            {
                m_all.RemoveAll(c => c == null);
                return m_all;
            }
        }

        public virtual Bounds bounds
        {
            get { return new Bounds(transform.position, Vector3.zero); }
        }

        // Distance along the ray to where it enters this collider, or -1 when it misses.
        internal virtual float Intersect(Ray ray)
        {
            return -1;
        }
    }

    public partial class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        public override Bounds bounds
        {
            get { return Renderer.WorldBox(transform, new Bounds(center, size)); }
        }

        // Slab test in the box's local space; a ray starting inside does not hit, as in Unity.
        internal override float Intersect(Ray ray)
        {
            Vector3 o = transform.InverseTransformPoint(ray.origin);
            Vector3 d = transform.InverseTransformPoint(ray.origin + ray.direction) - o;
            float[] oa = { o.x, o.y, o.z }, da = { d.x, d.y, d.z }, ca = { center.x, center.y, center.z }, sa = { size.x, size.y, size.z };
            float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
            for (int a = 0; a < 3; ++a)
            {
                float lo = ca[a] - sa[a] * 0.5f, hi = ca[a] + sa[a] * 0.5f;
                if (Math.Abs(da[a]) < 1e-12f)
                {
                    if (oa[a] < lo || oa[a] > hi) return -1;
                    continue;
                }
                float t1 = (lo - oa[a]) / da[a], t2 = (hi - oa[a]) / da[a];
                tmin = Math.Max(tmin, Math.Min(t1, t2));
                tmax = Math.Min(tmax, Math.Max(t1, t2));
            }
            return tmin <= tmax && tmin >= 0 ? tmin * ray.direction.magnitude : -1;
        }
    }

    public partial class Rigidbody : Component
    {
        public bool isKinematic { get; set; }
        public bool useGravity { get; set; } = true;
    }

    // Made by whoever simulates a contact and sends it with SendMessage("OnCollisionEnter", ...).
    public partial class Collision
    {
        public Collider collider { get; set; }
        public GameObject gameObject { get { return collider != null ? collider.gameObject : null; } }
    }

    public partial struct RaycastHit
    {
        public Vector3 point { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
    }

    public partial class Physics
    {
        public const int IgnoreRaycastLayer = 1 << 2;
        public const int DefaultRaycastLayers = ~IgnoreRaycastLayer;

        // Nearest enabled collider on an active object in the layer mask, within maxDistance.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
        {
            hitInfo = new RaycastHit();
            float best = float.PositiveInfinity;
            foreach (Collider c in Collider.All)
            {
                if (!c.gameObject.activeInHierarchy || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
                float t = c.Intersect(ray);
                if (t >= 0 && t <= maxDistance && t < best)
                {
                    best = t;
                    hitInfo = new RaycastHit { point = ray.GetPoint(t), distance = t, collider = c };
                }
            }
            return hitInfo.collider != null;
        }
    }

    public partial struct LayerMask
    {
        // Unity's built-in layers, then the layers this game's scenes use.
        static string[] m_names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "", "Ground", "Clickable",
            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

        public static int NameToLayer(string layerName)
        {
            int i = Array.IndexOf(m_names, layerName);
            return string.IsNullOrEmpty(layerName) ? -1 : i;
        }
    }
}
