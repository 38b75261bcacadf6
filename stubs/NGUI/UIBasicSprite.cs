// Stand-in for NGUI's UIBasicSprite (NGUI not available).
using UnityEngine;

public partial class UIBasicSprite : UIWidget
{
    /// <summary>
    /// Sliced (1) and Advanced have no members here, but the values that remain keep NGUI's
    /// numbers.
    /// </summary>
    public enum Type { Simple, Tiled = 2, Filled }
    public enum Flip { Nothing, Horizontally, Vertically, Both }

    [SerializeField] protected Type mType = Type.Simple;
    [SerializeField] protected Flip mFlip = Flip.Nothing;
    [SerializeField] protected float mFillAmount = 1f;
    [System.NonSerialized] protected Vector4 mDrawRegion = new Vector4(0f, 0f, 1f, 1f);

    public Flip flip
    {
        get { return mFlip; }
        set { if (mFlip != value) { mFlip = value; MarkAsChanged(); } }
    }

    public float fillAmount
    {
        get { return mFillAmount; }
        set { float v = Mathf.Clamp01(value); if (mFillAmount != v) { mFillAmount = v; MarkAsChanged(); } }
    }

    public Vector4 drawRegion
    {
        get { return mDrawRegion; }
        set { if (mDrawRegion != value) { mDrawRegion = value; MarkAsChanged(); } }
    }

    public virtual Vector4 border { get { return Vector4.zero; } set { } }

    public bool hasBorder
    {
        get { Vector4 b = border; return b.x != 0f || b.y != 0f || b.z != 0f || b.w != 0f; }
    }

    public virtual bool premultipliedAlpha { get { return false; } }

    // Adds one quad over drawingDimensions with the outer uv rect, mirrored by the flip; a Filled
    // sprite is cut from the left at fillAmount.
    protected void Fill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols, Rect outer, Rect inner)
    {
        // The inner rect is unused here; NGUI's UIBasicSprite uses it for sliced borders, and it
        // also tiles and fills by direction and inversion.
        Vector4 v = drawingDimensions;
        Vector4 u = new Vector4(outer.xMin, outer.yMin, outer.xMax, outer.yMax);

        if (mFlip == Flip.Horizontally || mFlip == Flip.Both) { float t = u.x; u.x = u.z; u.z = t; }
        if (mFlip == Flip.Vertically || mFlip == Flip.Both) { float t = u.y; u.y = u.w; u.w = t; }

        if (mType == Type.Filled)
        {
            v.z = Mathf.Lerp(v.x, v.z, mFillAmount);
            u.z = Mathf.Lerp(u.x, u.z, mFillAmount);
        }

        verts.Add(new Vector3(v.x, v.y));
        verts.Add(new Vector3(v.x, v.w));
        verts.Add(new Vector3(v.z, v.w));
        verts.Add(new Vector3(v.z, v.y));

        uvs.Add(new Vector2(u.x, u.y));
        uvs.Add(new Vector2(u.x, u.w));
        uvs.Add(new Vector2(u.z, u.w));
        uvs.Add(new Vector2(u.z, u.y));

        Color32 c = mColor;
        for (int i = 0; i < 4; ++i) cols.Add(c);
    }

    // Fills the quad for uv rect, then reports it through onPostFill.
    protected void FillQuad(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols, Rect rect)
    {
        int start = verts.size;
        Fill(verts, uvs, cols, rect, rect);
        if (onPostFill != null) onPostFill(this, start, verts, uvs, cols);
    }
}
