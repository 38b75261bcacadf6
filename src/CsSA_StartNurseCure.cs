/*
 * Parameterless step action; the base class writes only its type and timings.
 */
using UnityEngine;

public class CsSA_StartNurseCure : CsStepActionInfo {
	
	
	public override int GetActionType()
	{
		return (int)StepActionType.StartNurseCure;
	}
}
