/*
 * Serializes a condition step that holds a condition to judge and a value to force. Both default
 * to None, and each is written as its enum's integer value, so the reader must use the same enum
 * numbering.
 */
using UnityEngine;

public class CsSA_JudgeSetCondition : CsStepActionInfo {
	
	public CsConditionType		JudgeCondition = CsConditionType.None;
	public CsConditionValueType	ForceSetValue = CsConditionValueType.None;
	
	public int GetJudgeCondition()
	{
		return (int)JudgeCondition;
	}
	
	public int GetForceValue()
	{
		return (int)ForceSetValue;
	}
	
	public override int GetActionType()
	{
		return (int)StepActionType.JudgeSetCondition;
	}

	public override string ToPaserString(Transform root)
	{
		return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, JudgeCondition = {3}, ForceSetValue = {4}}},", GetActionType().ToString()
				, DelayTime.ToString(),  CostTime.ToString(), GetJudgeCondition().ToString(), GetForceValue().ToString());
	}
}
