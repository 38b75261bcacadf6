/*
 * Serializes a show/hide step for one scene object. The object is written as its transform path
 * under the root, along with the IsShow flag.
 */
using UnityEngine;

public class CsSA_ShowObject : CsStepActionInfo {
	
	public GameObject	Obj;
	public bool IsShow = true;
	
	public override int GetActionType()
	{
		return (int)StepActionType.ShowObject;
	}

	public override string ToPaserString(Transform root)
	{
		return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, Obj = {3}, IsShow = {4}}},", GetActionType().ToString()
				, DelayTime.ToString(),  CostTime.ToString(), ToPathString(Obj.transform, root), ToBoolString(IsShow));
	}
}
