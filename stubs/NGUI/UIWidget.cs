// Stand-in for NGUI's UIWidget and UIGeometry (NGUI not available).
using UnityEngine;

public partial class UIGeometry
{
    public BetterList<Vector3> verts = new BetterList<Vector3>();
    public BetterList<Vector2> uvs = new BetterList<Vector2>();
    public BetterList<Color32> cols = new BetterList<Color32>();

    public void Clear()
    {
        verts.Clear();
        uvs.Clear();
        cols.Clear();
    }
}

public partial class UIWidget : UIRect
{
    /// <summary>
    /// BottomLeft, which is 6 in NGUI, is absent here, though Bottom and BottomRight keep NGUI's
    /// values 7 and 8.
    /// </summary>
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, Bottom = 7, BottomRight }

    public delegate void OnDimensionsChanged();
    public delegate void OnPostFillCallback(UIWidget widget, int bufferOffset, BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols);
    public delegate bool HitCheck(Vector3 worldPos);

    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected Pivot mPivot = Pivot.Center;
    [SerializeField] protected int mWidth = 100;
    [SerializeField] protected int mHeight = 100;
    [SerializeField] protected int mDepth = 0;

    protected bool mChanged = true;

    public OnDimensionsChanged onChange;
    public OnPostFillCallback onPostFill;
    [System.NonSerialized] public UIPanel panel;
    [System.NonSerialized] public UIDrawCall drawCall;
    [System.NonSerialized] public UIGeometry geometry = new UIGeometry();

    public int width
    {
        get { return mWidth; }
        set { if (mWidth != value) { mWidth = value; DimensionsChanged(); } }
    }

    public int height
    {
        get { return mHeight; }
        set { if (mHeight != value) { mHeight = value; DimensionsChanged(); } }
    }

    public int depth
    {
        get { return mDepth; }
        set { if (mDepth != value) { mDepth = value; if (panel != null) panel.SortWidgets(); MarkAsChanged(); } }
    }

    public Color color
    {
        get { return mColor; }
        set { if (mColor != value) { mColor = value; MarkAsChanged(); } }
    }

    public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }

    /// <summary>
    /// These setters, and those of mainTexture and shader below, do nothing here; in NGUI's
    /// UIWidget they throw NotImplementedException.
    /// </summary>
    public virtual Material material { get { return null; } set { } }

    public virtual Texture mainTexture { get { Material mat = material; return mat != null ? mat.mainTexture : null; } set { } }

    public virtual Shader shader { get { Material mat = material; return mat != null ? mat.shader : null; } set { } }

    // (left, bottom, right, top) of the widget in its own space.
    public virtual Vector4 drawingDimensions
    {
        get
        {
            Vector2 offset = pivotOffset;
            float x0 = -offset.x * mWidth;
            float y0 = -offset.y * mHeight;
            return new Vector4(x0, y0, x0 + mWidth, y0 + mHeight);
        }
    }

    // Bottom-left, top-left, top-right, bottom-right.
    public virtual Vector3[] localCorners
    {
        get
        {
            Vector2 offset = pivotOffset;
            float x0 = -offset.x * mWidth;
            float y0 = -offset.y * mHeight;
            float x1 = x0 + mWidth;
            float y1 = y0 + mHeight;
            return new Vector3[] { new Vector3(x0, y0), new Vector3(x0, y1), new Vector3(x1, y1), new Vector3(x1, y0) };
        }
    }

    public Vector3[] worldCorners
    {
        get
        {
            Vector3[] corners = localCorners;
            for (int i = 0; i < 4; ++i) corners[i] = cachedTransform.TransformPoint(corners[i]);
            return corners;
        }
    }

    public Vector3 localCenter
    {
        get
        {
            Vector3[] corners = localCorners;
            return Vector3.Lerp(corners[0], corners[2], 0.5f);
        }
    }

    void DimensionsChanged()
    {
        MarkAsChanged();
        if (onChange != null) onChange();
    }

    public virtual void MarkAsChanged()
    {
        mChanged = true;
    }

    /// <summary>
    /// Empty here; NGUI's version rounds the widget's position and size to whole pixels.
    /// </summary>
    public virtual void MakePixelPerfect() { }

    public virtual void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) { }

    protected override void OnEnable()
    {
        mChanged = true;
        CreatePanel();
    }

    protected override void OnDisable()
    {
        RemoveFromPanel();
    }

    protected override void OnUpdate()
    {
        if (panel == null) CreatePanel();
    }

    public override void ParentHasChanged()
    {
        RemoveFromPanel();
        CreatePanel();
    }

    void OnDestroy()
    {
        RemoveFromPanel();
    }

    // Joins the nearest panel up the hierarchy.
    public void CreatePanel()
    {
        if (panel != null || !enabled || !gameObject.activeInHierarchy) return;
        panel = UIPanel.Find(cachedTransform);
        if (panel != null) panel.AddWidget(this);
    }

    public void RemoveFromPanel()
    {
        if (panel != null) panel.RemoveWidget(this);
        panel = null;
        drawCall = null;
    }

    // Refills the geometry when the widget changed; called by its panel.
    public bool UpdateGeometry()
    {
        if (!mChanged) return false;
        mChanged = false;
        geometry.Clear();
        OnFill(geometry.verts, geometry.uvs, geometry.cols);
        return true;
    }
}
