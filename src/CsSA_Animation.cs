/*
 * Serializes an animation step for a role. The role and animation enums are written as their
 * integer values, together with PlayCount (default 1) and GapTime, after the shared type and
 * timing fields.
 */
using UnityEngine;

public class CsSA_Animation : CsStepActionInfo {
	
	public CsStepRoleType		Role;
	public CsStepAnimationType	Ani;
	public int					GapTime;
	public int 					PlayCount = 1;
	
	public int GetRole()
	{
		return (int)Role;
	}
	
	public int GetAni()
	{
		return (int)Ani;
	}
	
	public override int GetActionType()
	{
		return (int)StepActionType.Animation;
	}

	public override string ToPaserString(Transform root)
	{
		return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, Role = {3}, Ani = {4}, PlayCount = {5}, GapTime = {6}}},", GetActionType().ToString()
				, DelayTime.ToString(),  CostTime.ToString(), GetRole().ToString(), GetAni().ToString(), PlayCount.ToString(), GapTime.ToString());
	}
}
