/*
 * Serializes a custom-animation group step. The group is given by a parent transform written as a
 * path under the root, plus an IsOpen flag, which defaults to true.
 */
using UnityEngine;

public class CsSA_AniCustomGroup : CsStepActionInfo {
	
	public Transform		AniParent;
	public bool				IsOpen = true;
	
	public override int GetActionType()
	{
		return (int)StepActionType.AniCustomGroup;
	}

	public override string ToPaserString(Transform root)
	{
		return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, AniParent = {3}, IsOpen = {4}}},", GetActionType().ToString()
				, DelayTime.ToString(),  CostTime.ToString(), ToPathString(AniParent, root), ToBoolString(IsOpen));
	}
}
