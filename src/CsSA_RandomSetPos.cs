/*
 * Serializes a random-position step for a role. The candidate transforms are written as a braced
 * list of paths, ending in a trailing comma, or {} when the array is null or empty, plus an
 * IsNearestFirst flag.
 */
using UnityEngine;

public class CsSA_RandomSetPos : CsStepActionInfo {
	
	public CsStepRoleType	Role;
	public Transform[]		Pos;
	public bool				IsNearestFirst;
	
	public int GetRole()
	{
		return (int)Role;
	}
	
	public override int GetActionType()
	{
		return (int)StepActionType.RandomSetPos;
	}

	public override string ToPaserString(Transform root)
	{
		return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, Role = {3}, Pos = {4}, IsNearestFirst = {5}}},", GetActionType().ToString()
				, DelayTime.ToString(),  CostTime.ToString(), GetRole().ToString(), ToPathStringArr(Pos, root), ToBoolString(IsNearestFirst));
	}
}
