/*
 * Draws an NGUI sprite into a mesh held by its own GameObject's MeshFilter and MeshRenderer. Awake
 * creates a dynamic mesh only when both components exist. OnUpdate then rebuilds that mesh through
 * RefreshMesh whenever mChanged is set, which OnEnable does. RefreshMesh fills vertex, colour and
 * UV lists through OnFill and takes its triangle indices from a static cache that every instance
 * shares, keyed by index count.
 */
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
public class SingleMeshSprite : UISprite
{
    #region Variables

    protected MeshFilter mMeshFilter;
    protected MeshRenderer mMeshRenderer;
    protected Material mMaterial;
    protected Mesh mMesh;
    protected BetterList<Vector3> mVerts = new BetterList<Vector3>();
    protected BetterList<Color32> mCols = new BetterList<Color32>();
    protected BetterList<Vector2> mUvs = new BetterList<Vector2>();

    private static readonly List<int[]> _indicesCache = new List<int[]>();
    private static int _maxIndicesCacheCount = 10;

    #endregion

    #region Methods

    /// <summary>
    /// If either component is missing, the mesh stays null and OnUpdate skips rebuilding.
    /// </summary>
    protected void Awake()
    {
        mMeshRenderer = gameObject.GetComponent<MeshRenderer>();
        if (mMeshRenderer == null)
        {
            return;
        }
        mMeshFilter = gameObject.GetComponent<MeshFilter>();
        if (mMeshFilter == null)
        {
            return;
        }
        if (mMesh == null)
        {
            mMesh = new Mesh();
        }
        mMesh.MarkDynamic();
        mMeshFilter.mesh = mMesh;
    }

    protected override void OnStart()
    {
    }

    protected override void OnEnable()
    {
        mChanged = true;
        if (mMeshRenderer)
        {
            mMeshRenderer.enabled = true;
        }
    }

    protected override void OnDisable()
    {
        if (mMeshRenderer)
        {
            mMeshRenderer.enabled = false;
        }
    }

    protected void OnDestroy()
    {
        NGUITools.Destroy(mMesh);
    }

    protected void Start() { }

    public override void ParentHasChanged() { }

    protected override void OnUpdate()
    {
        if (mChanged)
        {
            if (mMeshFilter == null || mMeshRenderer == null) { return; }
            RefreshMesh();
        }
    }
    /// <summary>
    /// 生成网格
    /// </summary>
    [ContextMenu("Refresh")]
    public void RefreshMesh()
    {
        mVerts.Clear();
        mCols.Clear();
        mUvs.Clear();

        // Clearing mSprite before GetAtlasSprite makes the sprite be looked up from the atlas
        // again.
        mSprite = null;
        GetAtlasSprite();

        mChanged = false;
        OnFill(mVerts, mUvs, mCols);

        var vertexCount = mVerts.size;
        // When the vertex count changes, the mesh is cleared first so the old triangles never
        // index past the new vertex array. The new indices are assigned only after the vertices.
        var swapIndices = vertexCount != mMesh.vertexCount;
        if (swapIndices) mMesh.Clear();
        mMesh.vertices = mVerts.ToArray();
        mMesh.colors32 = mCols.ToArray();
        mMesh.uv = mUvs.ToArray();
        mMaterial = material;
        if (swapIndices)
        {
            mMesh.triangles = GenerateCachedIndexBuffer(vertexCount);
        }
        mMeshRenderer.sharedMaterial = mMaterial;	//公用一个材质
    }

    #endregion

    #region static
    /// <summary>
    /// 索引缓存
    /// </summary>
    /// <param name="vertexCount"></param>
    /// <returns></returns>
    private static int[] GenerateCachedIndexBuffer(int vertexCount)
    {
        // Each quad of 4 vertices takes 6 indices, so count is vertexCount/2*3. For example, 8
        // vertices give 12 indices: 0,1,2,2,3,0,4,5,6,6,7,4.
        int count = (vertexCount >> 1) * 3;

        // Are the indices already cached?
        for (int b = 0, bmax = _indicesCache.Count; b < bmax; b++)
        {
            int[] cached = _indicesCache[b];
            // Arrays are matched by length alone and returned as the same instance, so one array
            // may back several meshes.
            if (cached != null && cached.Length == count) return cached;
        }

        // No cached indices found -- generate new ones
        int[] indices = new int[count];

        int index = 0;

        for (int i = 0; i < vertexCount; i += 4)
        {
            indices[index++] = i;
            indices[index++] = i + 1;
            indices[index++] = i + 2;
            indices[index++] = i + 2;
            indices[index++] = i + 3;
            indices[index++] = i;
        }

        // Cache the indices for future use
        if (_indicesCache.Count > _maxIndicesCacheCount) _indicesCache.RemoveAt(0);
        _indicesCache.Add(indices);
        return indices;
    }

    #endregion

}
