/*
 * Serializes a walk-height step with a float Height and a role. Unlike the other role steps,
 * Height is written before Role; the order does not matter to a reader that looks fields up by
 * name.
 */
using UnityEngine;

public class CsSA_WalkHeight : CsStepActionInfo {

    public CsStepRoleType Role;
    public float	Height;

    public override int GetActionType()
    {
        return (int)StepActionType.WalkHeight;
    }

    public int GetRole()
    {
        return (int)Role;
    }

    public override string ToPaserString(Transform root)
    {
        return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}, Height = {3}, Role = {4}}},", GetActionType().ToString()
                , DelayTime.ToString(), CostTime.ToString(), Height.ToString(), GetRole().ToString());
    }
}
