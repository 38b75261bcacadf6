/*
 * A UISprite whose atlas is swapped at play time for a shadowed copy chosen by effectType. Each
 * variant is cloned once per atlas name and effect and held in a static cache that every instance
 * shares. The atlas setter, OnStart and MarkAsChanged all resolve through that cache, so changing
 * the effect rebuilds with the matching variant. Outside play mode the original atlas is used.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.Assertions;

public class UISpriteSpecial : UISprite 
{

	/// <summary>
	/// Keyed by effect, with variants matched by atlas name; the atlases survive scene loads.
	/// </summary>
	protected static Dictionary<EffectType, List<UIAtlas>> atlasVarients = new Dictionary<UISpriteSpecial.EffectType, List<UIAtlas>>();

    [SerializeField] protected EffectType mEffectType;

	public enum EffectType
	{
		None,
        SolidShadow,
        ColoredShadow,
	}

    #region NGUI Interface Reimplement
    public EffectType effectType
    {
        get
        {
            return mEffectType;
        }
        set
        {
            if (mEffectType != value)
            {
                mEffectType = value;
                MarkAsChanged();
            }
        }
    }

    public override UIAtlas atlas
    {
        get
        {
            return base.atlas;
        }
        set
        {
            base.atlas = GetAtlasVarient(value, mEffectType);
        }
    }

    protected override void OnStart()
    {
        base.OnStart();

        if(mAtlas != null)
        {
            mAtlas = GetAtlasVarient(mAtlas, mEffectType);
        }
	}

	public override void MarkAsChanged ()
	{
        // Reassigning through the atlas setter resolves the variant for the current effectType.
        atlas = mAtlas;
		base.MarkAsChanged ();
	}
	#endregion

	#region Utils
	protected static UIAtlas GetAtlasVarient(UIAtlas atlas, EffectType effectType)
	{
		if(atlas == null)
		{
			return null;
		}

		if(!Application.isPlaying)
		{
			return atlas;
		}

		if(!atlasVarients.ContainsKey(effectType))
		{
			atlasVarients.Add(effectType, new List<UIAtlas>());
		}

		// If the varien has already created.
        UIAtlas varienAtlas = atlasVarients[effectType].Find(a => a.name == atlas.name);
        if (varienAtlas != null)
        {
            return varienAtlas;
        }

        // Example: switching from SolidShadow to ColoredShadow finds the original by name in the
        // None list, then clones it.
        if (effectType != EffectType.None)
        {
            // Build shadow variants from the original, which is kept under None.
            atlas = GetAtlasVarient(atlas, EffectType.None);
        }

        // For None this returns the atlas itself, so the None list holds the originals.
        varienAtlas = CreateAtlasVarient(atlas, effectType);

        varienAtlas.name = atlas.name.Replace("(clone)", string.Empty);

		if(Application.isPlaying)
		{
			// Keeps cached variants alive, since the static cache outlives the scene.
			DontDestroyOnLoad (varienAtlas);
		}

        atlasVarients[effectType].Add(varienAtlas);

        return varienAtlas;
	}

    protected static UIAtlas CreateAtlasVarient(UIAtlas origin, EffectType effectType)
	{
		if(effectType == EffectType.None)
		{
			return origin;
		}

		// Both the atlas and its material are cloned, so the source atlas keeps its own material.
		UIAtlas varienAtlas = Instantiate (origin);

		switch (effectType) 
		{
		case EffectType.SolidShadow:
                Material material = Instantiate(varienAtlas.spriteMaterial);
                material.shader = Shader.Find("Unlit/Transparent Shadow");
                material.SetColor("_BodyColor", new Color(0xd4 / 255.0f, 0xc9 / 255.0f, 0xa7 / 255.0f, 1));
				material.SetColor ("_ShadowColor", new Color (0,0,0,0.3f));
				// Fixed shadow colour and offset; the offset is halved before it is set.
				material.SetVector ("_ShadowOffset", new Vector4 (2.5f, -4.846f, 0, 0)*0.5f);
				varienAtlas.spriteMaterial = material;
	
			break;
		case EffectType.ColoredShadow:
			material = Instantiate (varienAtlas.spriteMaterial);
			material.shader = Shader.Find ("Unlit/Transparent Colored Shadow");
			material.SetColor ("_ShadowColor", new Color (0,0,0,0.3f));
			material.SetVector ("_ShadowOffset", new Vector4 (2.5f, -4.846f, 0, 0)*0.5f);
			varienAtlas.spriteMaterial = material;
			break;
		}
			

		return varienAtlas;
	}
	#endregion
}
