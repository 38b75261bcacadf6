/*
 * Step settings: a duration, an entry condition, the boolean it is compared with, and an
 * IsCanIgnore flag; GetEnterCondition exposes the condition as its integer value.
 */
using UnityEngine;

public class CsStepInfo : MonoBehaviour {

	public float CostTime;
	public CsConditionType EnterCondition = CsConditionType.None;
	public bool ConditionValue = true;
	public bool IsCanIgnore = true;
	
	public int GetEnterCondition()
	{
		return (int)EnterCondition;
	}
}
