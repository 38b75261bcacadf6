/*
 * Renders a list of quads as one dynamic mesh on its own GameObject, and pools such objects
 * through a nested Spawner. Callers fill the public verts, uvs, cols and norms lists and call
 * UpdateGeometry to push them into the mesh. UpdateMaterial then applies baseMaterial and
 * sortingOrder to the renderer. Triangle index arrays are shared between instances through a small
 * static cache, keyed by length. The static spawner reached through DrawcallSpawner hands out
 * instances and takes them back.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Very basic drawcall handling.
/// </summary>

public class CustomUIDrawcall : MonoBehaviour
{

    /// <summary>
    /// Spawner
    /// </summary>
    public class Spawner<T> where T : CustomUIDrawcall
    {
        /// <summary>
        /// Pooled instances, kept inactive until CrateOne pops them.
        /// </summary>
        private BetterList<T> mCacheList = new BetterList<T>();

        //缓存上限
        private int mMaxCacheCount = 20;

        /// <summary>
        /// Keeps the default limit of 20 pooled instances.
        /// </summary>
        public Spawner()
        {

        }

        public Spawner(int maxCacheCount = 20)
        {
            mMaxCacheCount = maxCacheCount;
        }

        /// <summary>
        /// Reuses a pooled instance when there is one. Otherwise it creates a new GameObject with
        /// the component under the shared root, creating that root on first use. In both cases the
        /// layer and baseMaterial are set, and with no name given the object is named after the
        /// material.
        /// </summary>
        public T CrateOne(Material mat, int layer, string name = null)
        {
            if (string.IsNullOrEmpty(name))
            {
                name = "[CustomUIDrawcall]" + mat.name;
            }

            T drawcall;

            if (mCacheList.size > 0)
            {
                drawcall = mCacheList.Pop();
                drawcall.gameObject.SetActive(true);
                drawcall.gameObject.name = name;
            }
            else
            {
                // The root is looked up by name and created if absent. In play mode it survives
                // scene loads, and in the editor it is kept out of saves and locked from editing.
                if (sParentRoot == null)
                {
                    var temp = GameObject.Find("CustomUIDrawcall");
                    if (temp == null)
                    {
                        temp = new GameObject("CustomUIDrawcall");
                    }
                    if (Application.isPlaying)
                    {
                        GameObject.DontDestroyOnLoad(temp);
                    }
                    else
                    {
                        temp.hideFlags = HideFlags.DontSave | HideFlags.NotEditable;
                    }
                    sParentRoot = temp.transform;
                }

                GameObject go = new GameObject(name);
                go.transform.SetParent(sParentRoot);
                go.hideFlags = HideFlags.DontSave | HideFlags.NotEditable;
                drawcall = go.AddComponent<T>();
            }
            drawcall.gameObject.layer = layer;
            drawcall.baseMaterial = mat;

            return drawcall;
        }


        /// <summary>
        /// Returns an instance to the pool. An instance that is already pooled is only deactivated
        /// again, so it is never added twice. When the pool is full, the instance is destroyed
        /// rather than kept.
        /// </summary>
        public void CacheOne(T dc)
        {
            if (mCacheList.IndexOf(dc) != -1)
            {
                dc.gameObject.SetActive(false);
                return;
            }

            if (mCacheList.size >= mMaxCacheCount)
            {
                mCacheList.Remove(dc);
                NGUITools.Destroy(dc.gameObject);
            }
            else if (dc != null)
            {
                dc.gameObject.SetActive(false);
                mCacheList.Add(dc);
            }
        }

        /// <summary>
        /// Destroys every pooled object and then empties the pool.
        /// </summary>
        public void ClearAllCache()
        {
            foreach (T dc in mCacheList)
            {
                NGUITools.Destroy(dc.gameObject);
            }
            mCacheList.Clear();
        }
    }

    /// <summary>
    /// Shared parent for all drawcall objects, created lazily by the spawner.
    /// </summary>
    protected static Transform sParentRoot;
    private static Spawner<CustomUIDrawcall> sSpawner = new Spawner<CustomUIDrawcall>(20);

    private Mesh mMesh;
    private MeshFilter mMeshFilter;
    private MeshRenderer mMeshRenderer;

    private Material mMaterial;
    [System.NonSerialized]
    [HideInInspector]
    public BetterList<Vector3> verts = new BetterList<Vector3>();
    [System.NonSerialized]
    [HideInInspector]
    public BetterList<Vector3> norms = new BetterList<Vector3>();
    [System.NonSerialized]
    [HideInInspector]
    public BetterList<Vector2> uvs = new BetterList<Vector2>();
    [System.NonSerialized]
    [HideInInspector]
    public BetterList<Color32> cols = new BetterList<Color32>();
    private Material mDynamicMat;
    /// <summary>
    /// Index array now on the mesh; its length decides whether triangles must be reassigned.
    /// </summary>
    private int[] mIndices;

    /// <summary>
    /// Reaches the renderer only when UpdateMaterial runs.
    /// </summary>
    public int sortingOrder;

    /// <summary>
    /// Index arrays shared by every instance; an array is reused whenever its length matches the
    /// needed index count.
    /// </summary>
    private static List<int[]> mCache = new List<int[]>(maxIndexBufferCache);
    private const int maxIndexBufferCache = 10;

    public delegate void OnWillRendererCallback(CustomUIDrawcall dc);
    /// <summary>
    /// Invoked from OnWillRenderObject just before this object renders for a camera.
    /// </summary>
    public OnWillRendererCallback onWillRenderer;

    /// <summary>
    /// Makes sure a filter, a renderer and a dynamic mesh exist; the mesh is flagged DontSave so it
    /// is not written into the scene.
    /// </summary>
    private void Awake()
    {
        mMeshFilter = gameObject.GetComponent<MeshFilter>();
        if (mMeshFilter == null)
        {
            mMeshFilter = gameObject.AddComponent<MeshFilter>();
        }

        mMeshRenderer = gameObject.GetComponent<MeshRenderer>();
        if (mMeshRenderer == null)
        {
            mMeshRenderer = gameObject.AddComponent<MeshRenderer>();
        }

        mMesh = mMeshFilter.mesh;
        if (mMesh == null)
        {
            mMesh = new Mesh();
            mMeshFilter.mesh = mMesh;
        }
        mMesh.hideFlags = HideFlags.DontSave;

        mMesh.MarkDynamic();
    }

    public static Spawner<CustomUIDrawcall> DrawcallSpawner
    {
        get
        {
            return sSpawner;
        }
    }

    public Material baseMaterial
    {
        get
        {
            return mMaterial;
        }
        set
        {
            // Only stores the material; the renderer sees it after UpdateMaterial.
            if (mMaterial != value)
            {
                mMaterial = value;
            }
        }
    }

    private void OnEnable()
    {

    }

    private void OnDisable()
    {

    }

    private void OnWillRenderObject()
    {
        if (onWillRenderer != null)
        {
            onWillRenderer(this);
        }
    }

    /// <summary>
    /// Pushes the buffered quads into the mesh and then empties the buffers. Input is used only
    /// when there is at least one vertex, uvs and cols match verts in count, and the count is a
    /// multiple of four. Any other input clears the mesh and leaves the buffers as they are.
    /// </summary>
    public void UpdateGeometry()
    {
        int len = verts.size;
        if (len > 0 && len == uvs.size && len == cols.size && len % 4 == 0)
        {
            if (mMeshFilter == null)
            {
                mMeshFilter = gameObject.GetComponent<MeshFilter>();
            }

            if (mMeshFilter == null)
            {
                mMeshFilter = gameObject.AddComponent<MeshFilter>();
            }

            // Stays under Unity's default 16-bit index limit of 65535 vertices; a larger count
            // clears the mesh and logs an error.
            if (verts.size < 65000)
            {
                // Each quad of four vertices needs two triangles, or six indices, so 8 vertices
                // give (8 >> 1) * 3 = 12.
                int indCount = (len >> 1) * 3;
                bool rebuildIndices = mIndices == null || !(mIndices.Length == indCount);
                // BetterList backing arrays can be longer than their size. If the uv, colour or
                // normal arrays differ in length from the vertex array, the raw arrays cannot go
                // to the mesh together, so trimmed copies are used and the bounds are recomputed.
                bool needUpdateBounds = (uvs.buffer.Length != verts.buffer.Length) || cols.buffer.Length != verts.buffer.Length
                 || (norms.buffer != null && norms.buffer.Length != verts.buffer.Length);

                // Copy all vertices into a Unity-compatible array
                if (needUpdateBounds || verts.buffer.Length > 65000)
                {
                    // A cleared mesh loses its triangles, so indices must be reassigned after it.
                    if (needUpdateBounds || mMesh.vertexCount != verts.size)
                    {
                        mMesh.Clear();
                        rebuildIndices = true;
                    }
                    mMesh.vertices = verts.ToArray();
                    mMesh.uv = uvs.ToArray();
                    mMesh.colors32 = cols.ToArray();
                    // Normals are set only when there is one for each vertex.
                    if (norms != null && norms.size == verts.size)
                    {
                        mMesh.normals = norms.ToArray();
                    }
                }
                else
                {
                    // Here the whole backing arrays go to the mesh without ToArray copies, so the
                    // vertex count follows the buffer length. The index array, built from size,
                    // leaves the tail vertices unused.
                    if (mMesh.vertexCount != verts.buffer.Length)
                    {
                        mMesh.Clear();
                        rebuildIndices = true;
                    }
                    mMesh.vertices = verts.buffer;
                    mMesh.uv = uvs.buffer;
                    mMesh.colors32 = cols.buffer;
                    if (norms != null && norms.size == verts.size)
                    {
                        mMesh.normals = norms.buffer;
                    }
                }

                // Triangles are assigned after the vertices so that every index points at an
                // existing vertex.
                if (rebuildIndices)
                {
                    mIndices = GenerateCachedIndexBuffer(len, indCount);
                    mMesh.triangles = mIndices;
                }

                if (needUpdateBounds)
                {
                    mMesh.RecalculateBounds();
                }

                mMeshFilter.mesh = mMesh;
            }
            else
            {
                if (mMeshFilter.mesh != null)
                    mMeshFilter.mesh.Clear();
                Debug.LogError("Too many vertices in CustomUIDrawcall: " + verts.size);
            }
            // Buffers are emptied after each upload, so callers must refill them fully before the
            // next call.
            ClearBuffers();
        }
        else
        {
            // Invalid input clears the mesh so that nothing stale is drawn.
            if (mMeshFilter != null && mMeshFilter.mesh != null)
                mMeshFilter.mesh.Clear();
        }
    }

    /// <summary>
    /// Applies baseMaterial and sortingOrder to the renderer, adding a renderer if the object lacks
    /// one.
    /// </summary>
    public void UpdateMaterial()
    {
        if (mMeshRenderer == null)
        {
            mMeshRenderer = gameObject.GetComponent<MeshRenderer>();
        }

        if (mMeshRenderer == null)
        {
            mMeshRenderer = gameObject.AddComponent<MeshRenderer>();
        }

        mMeshRenderer.material = mMaterial;
        mMeshRenderer.sortingOrder = sortingOrder;
    }

    /// <summary>
    /// Runs before a manager refills the lists and after each upload.
    /// </summary>
    public void ClearBuffers()
    {
        verts.Clear();
        norms.Clear();
        uvs.Clear();
        cols.Clear();
    }

    /// <summary>
    /// Returns a cached index array of the needed length, or builds one with triangles (i, i+1,
    /// i+2) and (i+2, i+3, i) for each quad. For 8 vertices that gives 0,1,2,2,3,0,4,5,6,6,7,4.
    /// Returned arrays are shared between instances, so they must not be written to.
    /// </summary>
    private int[] GenerateCachedIndexBuffer(int vertexCount, int indexCount)
    {
        for (int i = 0, imax = mCache.Count; i < imax; ++i)
        {
            int[] ids = mCache[i];
            if (ids != null && ids.Length == indexCount)
            {
                return ids;
            }
        }

        int[] rv = new int[indexCount];
        int index = 0;

        for (int i = 0; i < vertexCount; i += 4)
        {
            rv[index++] = i;
            rv[index++] = i + 1;
            rv[index++] = i + 2;

            rv[index++] = i + 2;
            rv[index++] = i + 3;
            rv[index++] = i;
        }

        // The oldest array is dropped first; because the check runs before adding, the list levels
        // off at eleven arrays.
        if (mCache.Count > maxIndexBufferCache)
        {
            mCache.RemoveAt(0);
        }

        mCache.Add(rv);
        return rv;
    }
}
