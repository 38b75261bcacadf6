// Stand-in for NGUI's UISprite, UIAtlas and UISpriteData (NGUI not available).
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public partial class UISpriteData
{
    public string name = "Sprite";
    public int x, y, width, height;
}

public partial class UIAtlas : MonoBehaviour
{
    [SerializeField] Material mMaterial;
    [SerializeField] List<UISpriteData> mSprites = new List<UISpriteData>();

    public Material spriteMaterial
    {
        get { return mMaterial; }
        set { mMaterial = value; }
    }

    public List<UISpriteData> spriteList { get { return mSprites; } }

    public UISpriteData GetSprite(string name)
    {
        return mSprites.Find(s => s.name == name);
    }

    public BetterList<string> GetListOfSprites()
    {
        BetterList<string> list = new BetterList<string>();
        foreach (UISpriteData s in mSprites) list.Add(s.name);
        return list;
    }
}

public partial class UISprite : UIBasicSprite
{
    [SerializeField] protected UIAtlas mAtlas;
    [SerializeField] protected string mSpriteName;
    [System.NonSerialized] protected UISpriteData mSprite;

    public virtual UIAtlas atlas
    {
        get { return mAtlas; }
        set
        {
            if (mAtlas != value)
            {
                mAtlas = value;
                mSprite = null;
                MarkAsChanged();
            }
        }
    }

    public string spriteName
    {
        get { return mSpriteName; }
        set { if (mSpriteName != value) { mSpriteName = value; mSprite = null; MarkAsChanged(); } }
    }

    public override Material material
    {
        get { return mAtlas != null ? mAtlas.spriteMaterial : null; }
        set { }
    }

    public UISpriteData GetAtlasSprite()
    {
        if (mSprite == null && mAtlas != null) mSprite = mAtlas.GetSprite(mSpriteName);
        return mSprite;
    }

    // The sprite's pixel rect in the atlas texture becomes the uv rect.
    public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        Texture tex = mainTexture;
        UISpriteData sp = GetAtlasSprite();
        if (tex == null || sp == null) return;
        Rect rect = new Rect((float)sp.x / tex.width, 1f - (float)(sp.y + sp.height) / tex.height,
            (float)sp.width / tex.width, (float)sp.height / tex.height);
        // Always a single quad; NGUI's UISprite also draws sliced, tiled and filled types and uses
        // sprite borders and padding, which this stub's sprite data lacks.
        FillQuad(verts, uvs, cols, rect);
    }
}
