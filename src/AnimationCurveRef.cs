/*
 * Asset type that holds one AnimationCurve so it can be shared as a ScriptableObject.
 */
using UnityEngine;

public class AnimationCurveRef : ScriptableObject {

    public AnimationCurve curve;
}
