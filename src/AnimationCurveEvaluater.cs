/*
 * Maps elapsed time onto a value between StartValue and EndValue, shaped by Curve over SpanTime.
 */
using UnityEngine;

public class AnimationCurveEvaluater : MonoBehaviour 
{
    public float StartValue;
    public float EndValue;
    public float SpanTime;
    public AnimationCurve Curve;

    //passTime从0开始
    public float Evaluate(float passTime)
    {
        float ratio = passTime / SpanTime;
        // Clamping keeps the curve input within 0..1, so any time past SpanTime returns the
        // curve's final value.
        ratio = Mathf.Clamp01(ratio);
        return StartValue + (EndValue - StartValue) * Curve.Evaluate(ratio);
    }
}
