/*
 * Serializes a move step for a role toward a target transform. The role goes out as its enum
 * integer and the target as a quoted path under the root.
 */
using UnityEngine;

public class CsSA_Move : CsStepActionInfo {
	
	public CsStepRoleType	Role;
	public Transform		Pos;
	
	public int GetRole()
	{
		return (int)Role;
	}
	
	public override int GetActionType()
	{
		return (int)StepActionType.Move;
	}

	public override string ToPaserString(Transform root)
	{
		return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, Role = {3}, Pos = {4}}},", GetActionType().ToString()
				, DelayTime.ToString(),  CostTime.ToString(), GetRole().ToString(), ToPathString(Pos, root));
	}
}
