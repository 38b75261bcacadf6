/*
 * Serializes a show/hide step for a role's body. The role is written as its enum integer and
 * IsShow, which defaults to true, as lowercase true or false.
 */
using UnityEngine;

public class CsSA_ShowBody : CsStepActionInfo {
	
	public CsStepRoleType	Role;
	public bool IsShow = true;
	
	public int GetRole()
	{
		return (int)Role;
	}
	
	public override int GetActionType()
	{
		return (int)StepActionType.ShowBody;
	}

	public override string ToPaserString(Transform root)
	{
		return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, Role = {3}, IsShow = {4}}},", GetActionType().ToString()
				, DelayTime.ToString(),  CostTime.ToString(), GetRole().ToString(), ToBoolString(IsShow));
	}
}
