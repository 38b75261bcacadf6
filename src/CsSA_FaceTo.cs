/*
 * Serializes a face-to step. It pairs a role, written as its enum integer, with a target transform
 * written as a quoted name path relative to the root.
 */
using UnityEngine;

public class CsSA_FaceTo : CsStepActionInfo {
	
	public CsStepRoleType	Role;
	public Transform		Pos;
	
	public int GetRole()
	{
		return (int)Role;
	}
	
	public override int GetActionType()
	{
		return (int)StepActionType.FaceTo;
	}

	public override string ToPaserString(Transform root)
	{
		return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, Role = {3}, Pos = {4}}},", GetActionType().ToString()
				, DelayTime.ToString(),  CostTime.ToString(), GetRole().ToString(), ToPathString(Pos, root));
	}
}
