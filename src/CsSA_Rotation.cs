/*
 * Serializes a rotation step for a role. The Rotate vector is written as a Vector3.New(x,y,z) call
 * through the base helper.
 */
using UnityEngine;

public class CsSA_Rotation : CsStepActionInfo {
	
	public CsStepRoleType	Role;
	public Vector3			Rotate;
	
	public int GetRole()
	{
		return (int)Role;
	}
	
	public override int GetActionType()
	{
		return (int)StepActionType.Rotation;
	}

	public override string ToPaserString(Transform root)
	{
		return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, Role = {3}, Rotate = {4}}},", GetActionType().ToString()
				, DelayTime.ToString(),  CostTime.ToString(), GetRole().ToString(), ToVector3String(Rotate));
	}
}
