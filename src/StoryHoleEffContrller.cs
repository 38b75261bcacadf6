/*
 * Mirrors the hole-effect shader properties (radius, blur length, factor and color) into inspector
 * fields on Start. The ApplySetting context-menu command writes them back to the UITexture's
 * material and marks the widget changed.
 */
using UnityEngine;
using LuaInterface;

public class StoryHoleEffContrller : MonoBehaviour {

    public float holeRadius = 0.3f;
    public float blurLen = 0.3f;
    public float factor = 5f;
    public Color color = Color.white;

    float _holeRadius;
    float _blurLen;
    float _factor;
    Color _color;
    
    UITexture m_tex;
    Material m_mat;

	/// <summary>
	/// The material's values replace the field initializers, so the inspector starts from whatever
	/// the material holds.
	/// </summary>
	void Start () {
        m_tex = GetComponent<UITexture>();
        m_mat = m_tex.material;
        _holeRadius = m_mat.GetFloat("_HoleRadius");
        // The blur length is stored under the property name _BlueLen, and ApplySetting writes to
        // the same name.
        _blurLen = m_mat.GetFloat("_BlueLen");
        _factor = m_mat.GetFloat("_Factor");
        _color = m_mat.GetColor("_Color");

        blurLen = _blurLen;
        holeRadius = _holeRadius;
        factor = _factor;
        color = _color;
	}

    [ContextMenu("ApplySetting")]
    public void ApplySetting()
    {
        // The depth is raised and then restored around MarkAsChanged, so it ends unchanged.
        m_tex.depth = m_tex.depth + 1;
        m_mat.SetFloat("_BlueLen", blurLen);
        m_mat.SetFloat("_HoleRadius", holeRadius);
        m_mat.SetFloat("_Factor", factor);
        m_mat.SetColor("_Color", color);
        m_tex.MarkAsChanged();
        m_tex.depth = m_tex.depth - 1;

        _blurLen = blurLen;
        _holeRadius = holeRadius;
        _factor = factor;
        _color = color;
    }
}
