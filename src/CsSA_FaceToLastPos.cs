/*
 * Serializes a FaceToLastPos step for a role with a float PosOffset. The offset uses the default
 * float ToString, so its decimal separator follows the current culture.
 */
using UnityEngine;

public class CsSA_FaceToLastPos : CsStepActionInfo {
	
	public CsStepRoleType	Role;
	public float			PosOffset;
	
	public int GetRole()
	{
		return (int)Role;
	}
	
	public override int GetActionType()
	{
		return (int)StepActionType.FaceToLastPos;
	}

	public override string ToPaserString(Transform root)
	{
		return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, Role = {3}, PosOffset = {4}}},", GetActionType().ToString()
				, DelayTime.ToString(),  CostTime.ToString(), GetRole().ToString(), PosOffset.ToString());
	}
}
