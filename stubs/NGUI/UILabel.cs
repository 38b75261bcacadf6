// Stand-in for NGUI's UILabel (NGUI not available).
using UnityEngine;

public partial class UILabel : UIWidget
{
    public enum Effect { None, Shadow, Outline, Outline8, OutlineAlpha }
    /// <summary>
    /// ClampContent (1) has no member here; the other values keep NGUI's numbers.
    /// </summary>
    public enum Overflow { ShrinkContent, ResizeFreely = 2, ResizeHeight }

    [SerializeField] protected string mText = "";
    [SerializeField] protected int mFontSize = 16;
    [SerializeField] protected int mSpacingX = 0;
    [SerializeField] protected int mSpacingY = 0;
    [SerializeField] protected int mMaxLineCount = 0;
    [SerializeField] protected Overflow mOverflow = Overflow.ShrinkContent;
    [SerializeField] protected NGUIText.Alignment mAlignment = NGUIText.Alignment.Left;

    public virtual string text
    {
        get { return mText; }
        set
        {
            if (value == null) value = "";
            if (mText != value) { mText = value; MarkAsChanged(); }
        }
    }

    public int fontSize
    {
        get { return mFontSize; }
        set { if (mFontSize != value) { mFontSize = value; MarkAsChanged(); } }
    }

    // No font asset here: the label's own size is the font's size.
    public int defaultFontSize { get { return mFontSize; } }

    public Overflow overflowMethod { get { return mOverflow; } set { mOverflow = value; MarkAsChanged(); } }

    // Copies this label's settings into NGUIText for layout.
    public void UpdateNGUIText()
    {
        // Sizes are copied unchanged, with scale and density fixed at 1; NGUI's UILabel derives
        // them from its font and pixel density.
        NGUIText.fontSize = mFontSize;
        NGUIText.finalSize = mFontSize;
        NGUIText.fontScale = 1f;
        NGUIText.pixelDensity = 1f;
        NGUIText.spacingX = mSpacingX;
        NGUIText.spacingY = mSpacingY;
        NGUIText.maxLines = mMaxLineCount;
        NGUIText.regionWidth = mWidth;
        NGUIText.regionHeight = mHeight;
        NGUIText.alignment = mAlignment;
    }
}
