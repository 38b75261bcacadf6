/*
 * Exposes the material's _A to _D shader floats as inspector fields. Awake loads the current
 * values, and the ApplySetting context-menu command pushes edited values back to the UITexture's
 * material.
 */
using UnityEngine;

public class StoryCrossSceneEffContrller : MonoBehaviour {

    public float A;
    public float B;
    public float C;
    public float D;

    float _A;
    float _B;
    float _C;
    float _D;

    UITexture m_tex;
    Material m_mat;

    void Awake()
    {
        m_tex = GetComponent<UITexture>();
        m_mat = m_tex.material;
        
        _A = m_mat.GetFloat("_A");
        _B = m_mat.GetFloat("_B");
        _C = m_mat.GetFloat("_C");
        _D = m_mat.GetFloat("_D");

        A = _A;
        B = _B;
        C = _C;
        D = _D;
    }

    [ContextMenu("ApplySetting")]
    public void ApplySetting()
    {
        // The depth is raised and then restored around MarkAsChanged, so the widget ends at its
        // original depth.
        m_tex.depth = m_tex.depth + 1;
        m_mat.SetFloat("_A", A);
        m_mat.SetFloat("_B", B);
        m_mat.SetFloat("_C", C);
        m_mat.SetFloat("_D", D);
        m_tex.MarkAsChanged();
        m_tex.depth = m_tex.depth - 1;

        // These keep a copy of the values last pushed to the material.
        _A = A;
        _B = B;
        _C = C;
        _D = D;
    }
}
