/*
 * Serializes a jump step whose target step object is written as its transform path relative to the
 * root.
 */
using UnityEngine;

public class CsSA_JumpToStep : CsStepActionInfo {
	
	public CsStepInfo	Step;
	
	public override int GetActionType()
	{
		return (int)StepActionType.JumpToStep;
	}

	public override string ToPaserString(Transform root)
	{
		return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, Step = {3}}},", GetActionType().ToString()
				, DelayTime.ToString(),  CostTime.ToString(), ToPathString(Step.transform, root));
	}
}
