/*
 * Serializes a die step for one role. The entry carries the role enum as its integer value, after
 * the shared action type and timing fields.
 */
using UnityEngine;

public class CsSA_Die : CsStepActionInfo {
	
	public CsStepRoleType	Role;
	
	public int GetRole()
	{
		return (int)Role;
	}
	
	public override int GetActionType()
	{
		return (int)StepActionType.Die;
	}

	public override string ToPaserString(Transform root)
	{
		return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, Role = {3}}},", GetActionType().ToString()
				, DelayTime.ToString(),  CostTime.ToString(), GetRole().ToString());
	}
}
