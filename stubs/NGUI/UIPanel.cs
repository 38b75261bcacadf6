// Stand-in for NGUI's UIPanel and UIDrawCall (NGUI not available).
using System.Collections.Generic;
using UnityEngine;

public partial class UIDrawCall : MonoBehaviour
{
    public delegate void OnRenderCallback(Material mat);

    public Material baseMaterial;
    public Texture mainTexture;
    public Shader shader;
    public int renderQueue;
    public int widgetCount;
}

public partial class UIPanel : UIRect
{
    public delegate void OnGeometryUpdated();
    public delegate void OnClippingMoved(UIPanel panel);

    public OnGeometryUpdated onGeometryUpdated;
    public OnClippingMoved onClipMove;

    [SerializeField] int mDepth = 0;
    [SerializeField] int mSortingOrder = 0;
    [SerializeField] Vector4 mClipRange = Vector4.zero;
    [SerializeField] Vector2 mClipOffset = Vector2.zero;

    public List<UIWidget> widgets = new List<UIWidget>();
    public List<UIDrawCall> drawCalls = new List<UIDrawCall>();

    Vector2 mReportedOffset = Vector2.zero;
    bool mRebuild = true;

    public int depth
    {
        get { return mDepth; }
        // The depth is only stored here; NGUI's panel also re-sorts its list of panels when the
        // depth changes.
        set { mDepth = value; }
    }

    public int sortingOrder
    {
        get { return mSortingOrder; }
        set { mSortingOrder = value; }
    }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set { mClipOffset = value; }
    }

    // (center x, center y, width, height) before the clip offset is applied.
    public Vector4 baseClipRegion
    {
        get { return mClipRange; }
        set { mClipRange = value; }
    }

    public Vector4 finalClipRegion
    {
        get { return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w); }
    }

    /// <summary>
    /// This comes from the clip range even when nothing clips; NGUI's panel reports the view or
    /// screen size in that case.
    /// </summary>
    public float width { get { return mClipRange.z; } }

    public float height { get { return mClipRange.w; } }

    public Matrix4x4 worldToLocal { get { return cachedTransform.worldToLocalMatrix; } }

    // The nearest panel at or above trans, or null.
    public static UIPanel Find(Transform trans)
    {
        for (; trans != null; trans = trans.parent)
        {
            UIPanel p = trans.GetComponent<UIPanel>();
            if (p != null) return p;
        }
        return null;
    }

    public void AddWidget(UIWidget w)
    {
        if (widgets.Contains(w)) return;
        widgets.Add(w);
        SortWidgets();
    }

    public void RemoveWidget(UIWidget w)
    {
        if (widgets.Remove(w)) mRebuild = true;
    }

    public void SortWidgets()
    {
        widgets.Sort((a, b) => a.depth.CompareTo(b.depth));
        mRebuild = true;
    }

    // Refills changed widgets, regroups draw calls and reports geometry and clip moves.
    void LateUpdate()
    {
        bool changed = mRebuild;
        foreach (UIWidget w in widgets.ToArray())
        {
            if (w.UpdateGeometry()) changed = true;
        }

        if (changed)
        {
            mRebuild = false;
            RebuildDrawCalls();
            if (onGeometryUpdated != null) onGeometryUpdated();
        }

        if (mReportedOffset != mClipOffset)
        {
            mReportedOffset = mClipOffset;
            if (onClipMove != null) onClipMove(this);
        }
    }

    // Widgets in depth order share a draw call while material, texture and shader stay the same.
    void RebuildDrawCalls()
    {
        int count = 0;
        UIDrawCall dc = null;
        foreach (UIWidget w in widgets)
        {
            w.drawCall = null;
            if (w.geometry.verts.size == 0) continue;
            Material mat = w.material;
            Texture tex = w.mainTexture;
            Shader sh = w.shader;
            if (dc == null || dc.baseMaterial != mat || dc.mainTexture != tex || dc.shader != sh)
            {
                // Draw calls here are only components on the panel that record grouping, and no
                // mesh is built; NGUI's draw calls are separate objects with a mesh renderer, and
                // their render queues carry on across panels instead of restarting at 3000.
                if (count == drawCalls.Count) drawCalls.Add(gameObject.AddComponent<UIDrawCall>());
                dc = drawCalls[count];
                dc.baseMaterial = mat;
                dc.mainTexture = tex;
                dc.shader = sh;
                dc.widgetCount = 0;
                dc.renderQueue = 3000 + count;
                ++count;
            }
            dc.widgetCount++;
            w.drawCall = dc;
        }

        while (drawCalls.Count > count)
        {
            Destroy(drawCalls[count]);
            drawCalls.RemoveAt(count);
        }
    }
}
