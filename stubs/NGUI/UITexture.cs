// Stand-in for NGUI's UITexture (NGUI not available).
using UnityEngine;

public partial class UITexture : UIBasicSprite
{
    [SerializeField] Texture mTexture;
    [SerializeField] Material mMat;
    [SerializeField] Shader mShader;
    [SerializeField] Rect mRect = new Rect(0f, 0f, 1f, 1f);

    public override Texture mainTexture
    {
        get { return mTexture != null ? mTexture : (mMat != null ? mMat.mainTexture : null); }
        set { if (mTexture != value) { mTexture = value; MarkAsChanged(); } }
    }

    public override Material material
    {
        get { return mMat; }
        set { if (mMat != value) { mMat = value; MarkAsChanged(); } }
    }

    public override Shader shader
    {
        get { return mShader != null ? mShader : (mMat != null ? mMat.shader : null); }
        set { if (mShader != value) { mShader = value; MarkAsChanged(); } }
    }

    public Rect uvRect
    {
        get { return mRect; }
        set { if (mRect != value) { mRect = value; MarkAsChanged(); } }
    }

    public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        if (mainTexture == null) return;
        // Always one quad over uvRect; NGUI's UITexture also draws sliced, tiled and filled types.
        FillQuad(verts, uvs, cols, mRect);
    }
}
