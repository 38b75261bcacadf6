/*
 * Serializes a custom-animation step that refers to an AnimationBase by its transform path under
 * the root, plus an IsOpen flag written as lowercase true or false.
 */
using UnityEngine;

public class CsSA_AniCustom : CsStepActionInfo {
	
	public AnimationBase	Ani;
	public bool				IsOpen = true;
	
	public override int GetActionType()
	{
		return (int)StepActionType.AniCustom;
	}

	public override string ToPaserString(Transform root)
	{
		return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, Ani = {3}, IsOpen = {4}}},", GetActionType().ToString()
				, DelayTime.ToString(),  CostTime.ToString(), ToPathString(Ani.transform, root), ToBoolString(IsOpen));
	}
}
