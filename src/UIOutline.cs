/*
 * Draws a texture widget with a fixed outline shader by emitting its geometry four times, shifted
 * left, right, up and down by mOutlineSize. OnFill sets mFillOffset before each Fill call, and
 * drawingDimensions adds that offset to the rectangle, so the offset is state shared between them
 * and is reset after filling. The texture, border and UV rect setters mark the widget changed so
 * it rebuilds. With fixedAspect on, OnUpdate letterboxes the texture through drawRegion.
 */
using UnityEngine;

public class UIOutline : UIBasicSprite
{
    [HideInInspector][SerializeField] Texture mTexture;
    [HideInInspector][SerializeField] Shader mShader;
    [HideInInspector][SerializeField] bool mFixedAspect = false;
    [HideInInspector][SerializeField] Rect mRect = new Rect(0f, 0f, 1f, 1f);
    [HideInInspector][SerializeField] Vector4 mBorder = Vector4.zero;
    /// <summary>
    /// Shift, in widget units, applied to each of the four copies.
    /// </summary>
    [HideInInspector][SerializeField] int mOutlineSize = 2;

    /// <summary>
    /// Cached premultiplied-alpha flag: -1 means not yet computed, 1 true, 0 false.
    /// </summary>
    [System.NonSerialized] int mPMA = -1;
    /// <summary>
    /// Added to the drawn rectangle while OnFill runs; zero at other times.
    /// </summary>
    Vector2 mFillOffset = Vector2.zero;

    public override Texture mainTexture
    {
        get
        {
            if (mTexture != null)
            {
                return mTexture;
            }
            return null;
        }
        set
        {
            if (mTexture != value)
            {
                // When this widget is the draw call's only widget, the texture is swapped on the
                // draw call in place. Otherwise the widget leaves its panel and is rebuilt, and
                // the cached alpha flag is reset.
                if (drawCall != null && drawCall.widgetCount == 1)
                {
                    mTexture = value;
                    drawCall.mainTexture = value;
                }
                else
                {
                    RemoveFromPanel();
                    mTexture = value;
                    mPMA = -1;
                    MarkAsChanged();
                }
            }
        }
    }

    public override Material material
    {
        get
        {
            // No material is returned, so drawing relies on the texture and the shader below.
            return null;
        }
        set
        {
        }
    }

    public override Shader shader
    {
        get
        {
            // Looked up by name once and then cached.
            if (mShader == null)
                mShader = Shader.Find("Custom/UITexture Outline");
            return mShader;
        }
        set
        {
        }
    }

    public override bool premultipliedAlpha
    {
        get
        {
            if (mPMA == -1)
            {
                // Because material is null here, this resolves to 0, and premultipliedAlpha reads
                // false.
                Material mat = material;
                mPMA = (mat != null && mat.shader != null && mat.shader.name.Contains("Premultiplied")) ? 1 : 0;
            }
            return mPMA == 1;
        }
    }

    public override Vector4 border { get { return mBorder; } set { if (mBorder != value) { mBorder = value; MarkAsChanged(); } } }

    public Rect uvRect
    {
        get { return mRect; }
        set { if (mRect != value) { mRect = value; MarkAsChanged(); } }
    }

    public override Vector4 drawingDimensions
    {
        get
        {
            Vector2 offset = pivotOffset;

            // Edges come from the pivot: with a centred pivot and a width of 100, x0 is -50 and x1
            // is 50.
            float x0 = -offset.x * mWidth;
            float y0 = -offset.y * mHeight;
            float x1 = x0 + mWidth;
            float y1 = y0 + mHeight;

            if (mTexture != null && mType != Type.Tiled)
            {
                int w = mTexture.width;
                int h = mTexture.height;
               
                int adjustX = 0, adjustY = 0;
                float pixelSizeX = 1f, pixelSizeY = 1f;
                if (w > 0 && h > 0)
                {
                    if (mType == Type.Simple || mType == Type.Filled)
                    {
                        // For Simple or Filled, an odd texture size trims one texel's worth from
                        // the far edge, or from the near edge when flipped on that axis. Example:
                        // a 101-wide texture in a 100-wide widget has a texel size of about 0.99,
                        // so x1 goes from 50 to about 49.01.
                        if ((w & 1) != 0) ++adjustX;
                        if ((h & 1) != 0) ++adjustY;
                        pixelSizeX = (1f / w) * mWidth;
                        pixelSizeY = (1f / h) * mHeight;
                    }
                }

                if (mFlip == Flip.Horizontally || mFlip == Flip.Both)
                {
                    x0 += adjustX * pixelSizeX;
                }
                else
                {
                    x1 -= adjustX * pixelSizeX;
                }

                if (mFlip == Flip.Vertically || mFlip == Flip.Both)
                {
                    y0 += adjustY * pixelSizeY;
                }
                else
                {
                    y1 -= adjustY * pixelSizeY;
                }
            }

            float fw, fh;

            // Fixed aspect ignores the border, so the draw region scales the whole rectangle.
            if (mFixedAspect)
            {
                fw = 0f;
                fh = 0f;
            }
            else
            {
                Vector4 b = border;
                fw = b.x + b.z;
                fh = b.y + b.w;
            }

            // The drawRegion fractions interpolate each edge while keeping at least the border
            // size between opposite edges.
            float cx0 = Mathf.Lerp(x0, x1 - fw, mDrawRegion.x);
            float cy0 = Mathf.Lerp(y0, y1 - fh, mDrawRegion.y);
            float cx1 = Mathf.Lerp(x0 + fw, x1, mDrawRegion.z);
            float cy1 = Mathf.Lerp(y0 + fh, y1, mDrawRegion.w);

            // The fill offset shifts the whole rectangle while OnFill draws one outline copy.
            return new Vector4(
                cx0 + mFillOffset.x,
                cy0 + mFillOffset.y,
                cx1 + mFillOffset.x,
                cy1 + mFillOffset.y);
        }
    }

    public bool fixedAspect
    {
        get
        {
            return mFixedAspect;
        }
        set
        {
            if (mFixedAspect != value)
            {
                mFixedAspect = value;
                // Reset to the full rectangle; OnUpdate narrows it again while fixed aspect is on.
                mDrawRegion = new Vector4(0f, 0f, 1f, 1f);
                MarkAsChanged();
            }
        }
    }

    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();

        if (mType == Type.Tiled)
        {
            return;
        }

        Texture tex = mainTexture;

        if (tex == null)
        {
            return;
        }

        // Only Simple, Filled or borderless sprites snap their size to the texture, rounded up to
        // even dimensions.
        if (mType == Type.Simple || mType == Type.Filled || !hasBorder)
        {
            if (tex != null)
            {
                int w = tex.width;
                int h = tex.height;

                // If the width is odd, pixel-perfect results would be uneven
                if ((w & 1) == 1) ++w;

                // If the height is odd, pixel-perfect results would be uneven
                if ((h & 1) == 1) ++h;

                width = w;
                height = h;
            }
        }
    }

    override protected void OnUpdate()
    {
        base.OnUpdate();

        if (mFixedAspect)
        {
            Texture tex = mainTexture;

            if (tex != null)
            {
                int w = tex.width;
                int h = tex.height;

                // If the width is odd, pixel-perfect results would be uneven
                if ((w & 1) == 1) ++w;

                // If the height is odd, pixel-perfect results would be uneven
                if ((h & 1) == 1) ++h;

                float wd = mWidth;
                float hd = mHeight;
                float ratio = wd / hd;
                float spriteRatio = (float)w / h;

                // Letterbox example: a 200×100 widget (ratio 2) with a 100×100 texture (ratio 1)
                // gives padding (200 − 100) / 200 × 0.5 = 0.25. drawRegion then runs from 0.25 to
                // 0.75 across at full height. A relatively taller widget pads top and bottom
                // instead.
                if (spriteRatio < ratio)
                {
                    float padding = (wd - hd * spriteRatio) / wd * 0.5f;
                    drawRegion = new Vector4(padding, 0f, 1f - padding, 1f);
                }
                else
                {
                    float padding = (hd - wd / spriteRatio) / hd * 0.5f;
                    drawRegion = new Vector4(0f, padding, 1f, 1f - padding);
                }
            }
        }
    }

    public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        Texture tex = mainTexture;

        if (tex == null)
        {
            return;
        }

        // mRect is in 0–1 UV terms; this converts it to texels so the border, in pixels, can inset
        // it.
        Rect rect = new Rect(mRect.x * tex.width, mRect.y * tex.height, tex.width * mRect.width, tex.height * mRect.height);

        Rect inner = rect;
        Vector4 b = border;
        float texWidth = 1f / tex.width;
        float texHeight = 1f / tex.height;

        inner.xMin += b.x;
        inner.yMin += b.y;
        inner.xMax -= b.z;
        inner.yMax -= b.w;

        // Texture coordinates
        rect.xMin *= texWidth;
        rect.xMax *= texWidth;
        rect.yMin *= texHeight;
        rect.yMax *= texHeight;

        // Both rectangles return to UV space by multiplying by the reciprocal texture size.
        inner.xMin *= texWidth;
        inner.xMax *= texWidth;
        inner.yMin *= texHeight;
        inner.yMax *= texHeight;

        // Index of the first new vertex, passed to onPostFill so listeners see all four copies.
        int start = verts.size;

        // Each Fill call appends one full copy of the geometry, shifted through drawingDimensions.
        // No unshifted copy is added here.
        mFillOffset = Vector2.left * mOutlineSize;
        Fill(verts, uvs, cols, rect, inner);

        mFillOffset = Vector2.right * mOutlineSize;
        Fill(verts, uvs, cols, rect, inner);

        mFillOffset = Vector2.up * mOutlineSize;
        Fill(verts, uvs, cols, rect, inner);

        mFillOffset = Vector2.down * mOutlineSize;
        Fill(verts, uvs, cols, rect, inner);

        // Cleared so later reads of drawingDimensions report the unshifted rectangle.
        mFillOffset = Vector2.zero;

        // Update logic
        if (onPostFill != null)
            onPostFill(this, start, verts, uvs, cols);
    }
}
