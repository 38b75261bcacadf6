// Stand-in for UnityEngine's Renderer kinds and ParticleSystem (engine not rebuilt): values are held, nothing is drawn.
namespace UnityEngine
{
    public partial class Renderer : Component
    {
        Material m_shared;
        // The copy this component made for itself; readonly, so Instantiate does not hand it to clones.
        readonly Material[] m_own = new Material[1];

        public bool enabled { get; set; } = true;
        public int sortingOrder { get; set; }

        // Nothing is culled: a renderer is visible while it is enabled on an active object.
        public bool isVisible
        {
            get { return enabled && gameObject.activeInHierarchy; }
        }

        // World-space box around the mesh of this object's MeshFilter (a point at the object without one).
        public virtual Bounds bounds
        {
            get
            {
                MeshFilter f = GetComponent<MeshFilter>();
                return f != null && f.sharedMesh != null ? WorldBox(transform, f.sharedMesh.bounds) : new Bounds(transform.position, Vector3.zero);
            }
        }

        // The axis-aligned box around a local box's eight transformed corners.
        internal static Bounds WorldBox(Transform transform, Bounds local)
        {
            Bounds b = new Bounds(transform.TransformPoint(local.center), Vector3.zero);
            for (int i = 0; i < 8; ++i)
            {
                Vector3 e = local.extents;
                b.Encapsulate(transform.TransformPoint(local.center + new Vector3((i & 1) == 0 ? -e.x : e.x, (i & 2) == 0 ? -e.y : e.y, (i & 4) == 0 ? -e.z : e.z)));
            }
            return b;
        }

        public Material sharedMaterial
        {
            get { return m_shared; }
            set { m_shared = value; }
        }

        // The first read gives this renderer its own copy of the shared material, as Unity does.
        public Material material
        {
            get
            {
                if (m_shared != null && !ReferenceEquals(m_shared, m_own[0]))
                {
                    m_own[0] = new Material(m_shared);
                    m_own[0].name = m_shared.name + " (Instance)";
                    m_shared = m_own[0];
                }
                return m_shared;
            }
            set
            {
                m_shared = value;
                m_own[0] = value;
            }
        }
    }

    public partial class MeshRenderer : Renderer
    {
    }

    public partial class LineRenderer : Renderer
    {
        // A new line has Unity's two default points.
        Vector3[] m_positions = { Vector3.zero, Vector3.forward };

        // Sets up to positionCount points; the count itself is set apart, as in Unity.
        public void SetPositions(Vector3[] positions)
        {
            System.Array.Copy(positions, m_positions, System.Math.Min(positions.Length, m_positions.Length));
        }

        public override Bounds bounds
        {
            get
            {
                Bounds b = new Bounds(m_positions.Length > 0 ? m_positions[0] : Vector3.zero, Vector3.zero);
                foreach (Vector3 p in m_positions) b.Encapsulate(p);
                return b;
            }
        }

        public Vector3 GetPosition(int index)
        {
            return m_positions[index];
        }
    }

    public partial class ParticleSystem : Component
    {
        public float startSize { get; set; } = 1f;
    }
}
