/*
 * Serializes a set-position step for a role. It writes the target transform path, the PosType enum
 * as an integer and IsOldRule, which defaults to true, as a lowercase boolean.
 */
using UnityEngine;

public class CsSA_SetPos : CsStepActionInfo {
	
	public CsStepRoleType	Role;
	public Transform		Pos;
	public CsPosType		PosType;
    public bool IsOldRule = true;
	
	public int GetRole()
	{
		return (int)Role;
	}
	
	public int GetPosType()
	{
		return (int)PosType;
	}
	
	public override int GetActionType()
	{
		return (int)StepActionType.SetPos;
	}

	public override string ToPaserString(Transform root)
	{
		return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, Role = {3}, Pos = {4}, PosType = {5}, IsOldRule = {6}}},", GetActionType().ToString()
				, DelayTime.ToString(),  CostTime.ToString(), GetRole().ToString(), ToPathString(Pos, root), GetPosType().ToString(), ToBoolString(IsOldRule));
	}
}
