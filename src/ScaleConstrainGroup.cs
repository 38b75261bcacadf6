/*
 * Keeps the listed child transforms within a size range while this object's local scale changes,
 * by counter-scaling each child. Start caches the transform and applies once; after that, Update
 * reapplies only when the transform reports a change.
 */
using UnityEngine;

public class ScaleConstrainGroup : MonoBehaviour {

	[SerializeField]
	protected Transform[] children;

	protected Transform cachedTransform;
	[SerializeField]
	protected Vector3 minScale = Vector3.zero; 
	[SerializeField]
	protected Vector3 maxScale = Vector3.one; 
	

	#region Unity Method

	protected void Start()
	{
		cachedTransform = transform;
		ApplyConstrain ();
	}

	protected void OnEnable()
	{
		if (children.Length == 0) {
			this.enabled = false;
		}
	}

	protected void Update()
	{
		// The flag is cleared after applying, so frames without a change do no work.
		if (cachedTransform.hasChanged) {
			ApplyConstrain ();
			cachedTransform.hasChanged = false;
		}
	}

	#endregion

	public void ApplyConstrain()
	{
		Vector3 scale = cachedTransform.localScale;
		for (int i = 0; i < children.Length; i++) {
			Transform child = children [i];
			// Axes already inside the range, and z always, reset to 1. Example: parent x 0.5 with
			// min x 1 gives child x 2, and 0.5 × 2 = 1. A zero axis is skipped to avoid dividing
			// by zero.
			Vector3 childScale = Vector3.one;
			if (scale.x != 0 && scale.x < minScale.x) {
				childScale.x = minScale.x / scale.x;
			} else if (scale.x != 0 && scale.x > maxScale.x) {
				childScale.x = maxScale.x / scale.x;
			}
			if (scale.y != 0 && scale.y < minScale.y) {
				childScale.y = minScale.y / scale.y;
			} else if (scale.y != 0 && scale.y > maxScale.y) {
				childScale.y = maxScale.y  / scale.y;
			}
			child.localScale = childScale;
		}
	}
}
