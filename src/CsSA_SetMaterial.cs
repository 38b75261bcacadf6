/*
 * Serializes a set-material step. The target material is referenced through a hidden holder object
 * created under the root, because the entry can only name transforms by path. The renderer is
 * written as its own path. An optional static callback runs before a holder is looked up or
 * created, so an external editor can be told the scene changed.
 */
using UnityEngine;
using System;

public class CsSA_SetMaterial : CsStepActionInfo {
	
	public Material TargetMat;
    public Renderer Renderer;
	
	public override int GetActionType()
	{
		return (int)StepActionType.SetMaterial;
	}

    /// <summary>
    /// Static, so one callback registered through SetJobEditorDirty is shared by every instance and
    /// replaced by each later call.
    /// </summary>
    private static Action m_dirtyAct = null;
    /// <summary>
    /// Finds or creates root/__MatRoot/&lt;matName&gt;. A newly created child gets a disabled
    /// MeshRenderer carrying TargetMat, so the material lives in the scene at a known path. Because
    /// lookup is by name, two materials with the same name share the first holder, which keeps the
    /// first material.
    /// </summary>
    private Transform GetMatNode(Transform root, string matName)
    {
        Transform matRoot = root.Find("__MatRoot");
        if (matRoot == null)
        {
            GameObject matRootObj = new GameObject("__MatRoot");
            matRoot = matRootObj.transform;
            matRoot.parent = root;
        }

        Transform matTf = matRoot.Find(matName);

        if (matTf == null)
        {
            GameObject subMatObj = new GameObject(matName);
            matTf = subMatObj.transform;
            matTf.parent = matRoot;

            // The object is deactivated right after, so this renderer exists only to hold the
            // material and never draws.
            MeshRenderer fakeRenderer = subMatObj.AddComponent<MeshRenderer>();
            fakeRenderer.material = this.TargetMat;
            subMatObj.SetActive(false);
        }
        return matTf;
    }

    public static void SetJobEditorDirty(Action act)
    {
        m_dirtyAct = act;
    }

    public override string ToPaserString(Transform root)
    {
        // Without a material, TargetMat is written as the empty string, giving "TargetMat = ,",
        // and no holder is created.
        if (this.TargetMat == null)
        {
            return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, TargetMat = {3}, Renderer = {4}}},", GetActionType().ToString(),
                DelayTime.ToString(), CostTime.ToString(), string.Empty, ToPathString(Renderer.transform, root));
        }
        else
        {
            // Runs before GetMatNode, which may add objects under root.
            if (m_dirtyAct != null)
            {
                m_dirtyAct();
            }
            Transform matTf = GetMatNode(root, this.TargetMat.name);
            return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, TargetMat = {3}, Renderer = {4}}},", GetActionType().ToString(),
                DelayTime.ToString(), CostTime.ToString(), ToPathString(matTf.transform, root), ToPathString(Renderer.transform, root));
        }
	}
}
