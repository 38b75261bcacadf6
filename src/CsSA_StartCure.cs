/*
 * Parameterless step action; the base class writes only its type and timings.
 */
using UnityEngine;

public class CsSA_StartCure : CsStepActionInfo {

	
	public override int GetActionType()
	{
		return (int)StepActionType.StartCure;
	}
	
}
