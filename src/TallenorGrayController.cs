/*
 * Turns NGUI widgets gray and back. A sprite is switched to a cached copy of its atlas whose
 * material uses a gray shader over the same texture, and the original atlas is cached under the
 * same name for restoring. Textures just switch shader. Grayed sprite objects are tracked so
 * ReleaseGrayAtlas can destroy only unused gray atlases, and a helper component drops the entry
 * when such an object is destroyed. GetInstance also hooks UIButton so buttons gray out when
 * disabled.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class TallenorGrayController
{
    Dictionary<string, UIAtlas> m_cacheGrayAtlasDic = new Dictionary<string, UIAtlas>();
    Dictionary<string, UIAtlas> m_cacheOriAtlasDic = new Dictionary<string, UIAtlas>();

    Dictionary<GameObject, string> m_grayObjDic = new Dictionary<GameObject, string>();

    GameObject m_atlasParent = null;
    /// <summary>
    /// Created on first use and kept across scene loads, so the gray atlas copies parented to it
    /// survive scene changes.
    /// </summary>
    GameObject AtlasParent
    {
        get
        {
            if (m_atlasParent == null)
            {
                m_atlasParent = new GameObject();
                m_atlasParent.name = "GrayAtlasCache";
                UnityEngine.Object.DontDestroyOnLoad(m_atlasParent);
            }
            return m_atlasParent;
        }
    }

    public TallenorGrayController()
    {

    }

    /// <summary>
    /// Covers every UISprite and UITexture under the object, inactive ones included.
    /// </summary>
    public void ChangeObjectsToGray(GameObject targetObj, bool gray)
    {
        UISprite[] sprs = targetObj.GetComponentsInChildren<UISprite>(true);
        UITexture[] textures = targetObj.GetComponentsInChildren<UITexture>(true);

        for (int i = 0; i < sprs.Length; i++)
        {
            this.ChangeUISpriteToGray(sprs[i], gray);
        }

        for (int i = 0; i < textures.Length; i++)
        {
            this.ChangeUITextureToGary(textures[i], gray);
        }
    }

    /// <returns>成功进入变灰 or 恢复正常？</returns>
    public bool ChangeUISpriteToGray(UISprite targetSprite, bool toGray)
    {
        // Returns true only when the atlas was actually swapped. A sprite without an atlas, or one
        // whose atlas has no cached original, is left as it is.
        bool ok = false;

        if (targetSprite != null)
        {
            if (toGray == true)
            {
                if (targetSprite.atlas != null)
                {
                    UIAtlas grayAtlas = this.GetCacheGrayAtlas(targetSprite.atlas);
                    if (grayAtlas == null)
                    {
                        return ok;
                    }

                    // The helper is added only once. Its callback removes the tracking entry when
                    // the sprite's object is destroyed.
                    if (targetSprite.GetComponent<TallenorGrayOnDestroy>() == null)
                    {
                        targetSprite.gameObject.AddComponent<TallenorGrayOnDestroy>().callBack = RemoveGrayObj;
                    }
                    targetSprite.atlas = grayAtlas;

                    ok = true;

                    m_grayObjDic[targetSprite.gameObject] = grayAtlas.name;
                }
            }
            else
            {
                if (targetSprite.atlas != null)
                {
                    // This lookup works because the gray copy carries the original's name, so the
                    // sprite's current atlas name finds the original.
                    UIAtlas originalAtlas = this.GetCacheOriAtlas(targetSprite.atlas);

                    if (originalAtlas != null)
                    {
                        targetSprite.atlas = originalAtlas;

                        ok = true;

                        TallenorGrayOnDestroy grayOnDestroyComp = targetSprite.GetComponent<TallenorGrayOnDestroy>();
                        if (grayOnDestroyComp != null)
                        {
                            // Destroying the helper runs its OnDestroy, which also removes the
                            // object from the tracking dictionary.
                            UnityEngine.Object.DestroyImmediate(grayOnDestroyComp);
                        }
                    }
                }
            }
        }

        return ok;
    }

    public void ChangeUITextureToGary(UITexture texture, bool toGray)
    {
        if (texture != null)
        {
            Shader shader = null;
            if (toGray == true)
            {
                shader = Shader.Find("Tallenor/TallenorToGray");
            }
            else
            {
                shader = Shader.Find("Unlit/Transparent Colored");
            }

            // The shader is looked up by name and assigned only when it differs from the current
            // one.
            if (texture.shader != shader)
            {
                texture.shader = shader;
            }
        }
    }

    private UIAtlas GetCacheGrayAtlas(UIAtlas oriAtlas)
    {
        // Removing "(UIAtlas)" and trimming gives the key shared by the gray copy and the
        // original, so "Common (UIAtlas)" becomes "Common".
        string oriName = oriAtlas.name.Replace("(UIAtlas)", string.Empty).Trim();

        if (m_cacheGrayAtlasDic.ContainsKey(oriName))
        {
            UIAtlas grayAtlas = m_cacheGrayAtlasDic[oriName];

            // A cached copy is reused only while its material and texture still exist. Otherwise
            // its object is destroyed and a new copy is made.
            if (grayAtlas != null &&
                grayAtlas.spriteMaterial != null &&
                grayAtlas.spriteMaterial.mainTexture != null)
            {
                return grayAtlas;
            }
            else if (grayAtlas != null)
            {
                GameObject.DestroyImmediate(grayAtlas.gameObject);
            }
        }

        //New Atlas
        UIAtlas newAtlas = GameObject.Instantiate<UIAtlas>(oriAtlas);
        // Renaming replaces the "(Clone)" name Unity gives the copy, so the copy's name equals the
        // key and restore lookups find it.
        newAtlas.name = oriName;
        m_cacheGrayAtlasDic[oriName] = newAtlas;
        newAtlas.transform.SetParent(this.AtlasParent.transform);

        Material newMaterial = new Material(Shader.Find("Tallenor/TallenorToGray"));
        newMaterial.mainTexture = oriAtlas.spriteMaterial.mainTexture;
        newAtlas.spriteMaterial = newMaterial;

        m_cacheOriAtlasDic[oriName] = oriAtlas;

        return newAtlas;
    }

    private UIAtlas GetCacheOriAtlas(UIAtlas grayAtlas)
    {
        string oriName = grayAtlas.name.Replace("(UIAtlas)", string.Empty).Trim();

        if (grayAtlas != null && m_cacheOriAtlasDic.ContainsKey(oriName))
        {
            return m_cacheOriAtlasDic[oriName];
        }
        else
        {
            return null;
        }
    }

    static TallenorGrayController instance;
    public static TallenorGrayController GetInstance()
    {

        if (instance == null)
        {
            instance = new TallenorGrayController();
        }

        // Reassigned on every call. The hook skips buttons that have a disabled sprite, have
        // grayOnDisEnable off, or have no tweenTarget. Otherwise it grays or restores the target's
        // sprite or texture as the button is disabled or enabled.
        UIButton.CallBackWhenEnableChange = (UIButton btn, bool pre, bool now) =>
        {
            if (!string.IsNullOrEmpty(btn.disabledSprite))
            {
                return;
            }

            if (btn.grayOnDisEnable == false)
            {
                return;
            }

            if (btn.tweenTarget == null)
            {
                return;
            }

            if (now == false)
            {
                // A white disabled tint leaves the look to the gray atlas or shader.
                btn.disabledColor = Color.white;
                UIWidget widget = btn.tweenTarget.GetComponent<UIWidget>();
                if (widget is UISprite)
                {
                    instance.ChangeUISpriteToGray(widget as UISprite, true);
                }
                else if (widget is UITexture)
                {
                    instance.ChangeUITextureToGary(widget as UITexture, true);
                }
            }
            else
            {
                UIWidget widget = btn.tweenTarget.GetComponent<UIWidget>();
                if (widget is UISprite)
                {
                    instance.ChangeUISpriteToGray(widget as UISprite, false);
                }
                else if (widget is UITexture)
                {
                    instance.ChangeUITextureToGary(widget as UITexture, false);
                }
            }
        };

        return instance;
    }

    public void ReleaseGrayAtlas()
    {
        // Gray atlases still used by tracked objects are moved to a new dictionary. The rest are
        // destroyed except the one keyed "MainUI_Atlas", and the cache is then replaced by only
        // the moved ones.
        Dictionary<string, UIAtlas> remainCacheAtlas = new Dictionary<string, UIAtlas>();

        //0.遍历_grayObjDic，记住有变灰且存在缓存中的Atlas名
        foreach (string atlasName in m_grayObjDic.Values)
        {
            string oriName = atlasName.Replace("(UIAtlas)", string.Empty).Trim();
            if (m_cacheGrayAtlasDic.ContainsKey(oriName))
            {
                remainCacheAtlas[oriName] = m_cacheGrayAtlasDic[oriName];

                m_cacheGrayAtlasDic.Remove(oriName);
            }
        }

        //1.释放灰度图缓存（MainUI除外）
        foreach (KeyValuePair<string, UIAtlas> pair in m_cacheGrayAtlasDic)
        {
            if (pair.Key != "MainUI_Atlas")
            {
                GameObject.DestroyImmediate(pair.Value.gameObject);
            }
        }

        m_cacheGrayAtlasDic = remainCacheAtlas;
    }

    void RemoveGrayObj(TallenorGrayOnDestroy obj)
    {
        m_grayObjDic.Remove(obj.gameObject);
    }
}

/// <summary>
/// Calls callBack from OnDestroy, letting the controller forget the destroyed object.
/// </summary>
class TallenorGrayOnDestroy : MonoBehaviour
{
    public Action<TallenorGrayOnDestroy> callBack;

    private void OnDestroy()
    {
        if (callBack != null)
        {
            callBack(this);
        }
    }
}
