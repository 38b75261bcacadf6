/*
 * Serializes a show/hide step for several objects. ObjList becomes a braced list of transform
 * paths with trailing commas, or {} when null or empty, plus the IsShow flag.
 */
using UnityEngine;

public class CsSA_ShowObjectDirection : CsStepActionInfo {
	
	public GameObject[]	ObjList;
	public bool IsShow = true;
	
	public override int GetActionType()
	{
		return (int)StepActionType.ShowObjectDirection;
	}

	public override string ToPaserString(Transform root)
	{
		return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, ObjList = {3}, IsShow = {4}}},", GetActionType().ToString()
				, DelayTime.ToString(),  CostTime.ToString(), ToPathStringArr(ObjList, root), ToBoolString(IsShow));
	}
}
