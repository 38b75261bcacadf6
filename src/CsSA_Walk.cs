/*
 * Serializes a walk step for a role along an ordered list of points. The points are written as a
 * braced list of paths under the root, or {} when there are none.
 */
using UnityEngine;

public class CsSA_Walk : CsStepActionInfo {
	
	public CsStepRoleType	Role;
	public Transform[]		PointList;
	
	public int GetRole()
	{
		return (int)Role;
	}
	
	public override int GetActionType()
	{
		return (int)StepActionType.Walk;
	}

	public override string ToPaserString(Transform root)
	{
		return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, Role = {3}, PointList = {4}}},", GetActionType().ToString()
				, DelayTime.ToString(),  CostTime.ToString(), GetRole().ToString(), ToPathStringArr(PointList, root));
	}
}
