// Stand-in for UnityEngine's Mesh and MeshFilter (engine not rebuilt): stores what is assigned.

namespace UnityEngine
{
    public partial class Mesh : Object
    {
        Vector3[] m_vertices = new Vector3[0];
        Vector3[] m_normals = new Vector3[0];
        Vector2[] m_uv = new Vector2[0];
        Vector2[] m_uv2 = new Vector2[0];
        Color[] m_colors = new Color[0];
        Color32[] m_colors32 = new Color32[0];
        int[] m_triangles = new int[0];

        // Unity copies arrays in and out of a mesh; so does this.
        static T[] Copy<T>(T[] a)
        {
            return a == null ? new T[0] : (T[])a.Clone();
        }

        public Vector3[] vertices { get { return Copy(m_vertices); } set { m_vertices = Copy(value); } }
        public Vector3[] normals { get { return Copy(m_normals); } set { m_normals = Copy(value); } }
        public Vector2[] uv { get { return Copy(m_uv); } set { m_uv = Copy(value); } }
        public Color32[] colors32 { get { return Copy(m_colors32); } set { m_colors32 = Copy(value); } }
        public int vertexCount { get { return m_vertices.Length; } }
        public Bounds bounds { get; set; }

        // Assigning triangles recalculates the bounds, as in Unity.
        public int[] triangles
        {
            get { return Copy(m_triangles); }
            set { m_triangles = Copy(value); RecalculateBounds(); }
        }

        public void Clear()
        {
            m_vertices = new Vector3[0];
            m_normals = new Vector3[0];
            m_uv = new Vector2[0];
            m_uv2 = new Vector2[0];
            m_colors = new Color[0];
            m_colors32 = new Color32[0];
            m_triangles = new int[0];
            bounds = new Bounds();
        }

        public void MarkDynamic()
        {
        }

        public void RecalculateBounds()
        {
            if (m_vertices.Length == 0)
            {
                bounds = new Bounds();
                return;
            }
            Vector3 min = m_vertices[0], max = m_vertices[0];
            foreach (Vector3 v in m_vertices)
            {
                min = Vector3.Min(min, v);
                max = Vector3.Max(max, v);
            }
            Bounds b = new Bounds();
            b.SetMinMax(min, max);
            bounds = b;
        }

        internal Mesh Duplicate()
        {
            var m = new Mesh();
            m.m_vertices = m_vertices; m.m_normals = m_normals; m.m_uv = m_uv; m.m_uv2 = m_uv2;
            m.m_colors = m_colors; m.m_colors32 = m_colors32; m.m_triangles = m_triangles;
            m.bounds = bounds;
            m.name = name + " Instance";
            return m;
        }
    }

    public partial class MeshFilter : Component
    {
        Mesh m_shared;
        // The copy this component made for itself; readonly, so Instantiate does not hand it to clones.
        readonly Mesh[] m_own = new Mesh[1];

        public Mesh sharedMesh
        {
            get { return m_shared; }
            set { m_shared = value; }
        }

        // The first read gives this filter its own copy of the shared mesh, as Unity does.
        public Mesh mesh
        {
            get
            {
                if (m_shared != null && !ReferenceEquals(m_shared, m_own[0]))
                {
                    m_own[0] = m_shared.Duplicate();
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
}
