/*
 * Moves a UIScrollView by one visible page when a button is clicked. Start binds the button's
 * click to Scroll. Scroll shifts the view's local position by the panel's clip width or height,
 * clamps the result to the content's range, and hands that target to SpringPanel to animate to.
 */
using UnityEngine;

public class ScrollByPage : MonoBehaviour {
	public enum Direction { UP, Down, Left, Right }
	public UIButton m_button;
	public UIScrollView m_scrollView;
	public Direction m_direction;
	public float m_strength = 11f;//力度

	public void Start() {
		if(m_button == null) {
			m_button = GetComponent<UIButton>();
		}

		// Without both references the component turns itself off and never subscribes to the
		// click.
		if(m_button == null || m_scrollView == null) {
			enabled = false;
			return;
		}

		EventDelegate.Set(m_button.onClick, delegate() {
			OnBtnClick();
		});
	}

	private void OnBtnClick() {

		if(m_scrollView == null) return;
		Scroll(m_scrollView, m_direction, m_strength);
	}

	public void Scroll(UIScrollView scroll, Direction dir, float strength) {

		Vector4 panel_vec = scroll.panel.finalClipRegion;
		Bounds bounds = scroll.bounds;
		float minPos = 0f;
		float maxPos = 0f;
		float target_value = 0f;
		Vector3 position = scroll.transform.localPosition;

		Vector3 axis = Vector3.zero;

		if(dir == Direction.UP || dir == Direction.Down) {
			minPos = 0f;
			// The vertical range runs from 0 to content height minus clip height, floored at 0.
			// For example, content 1000 and clip 300 give 0..700, so Down from 600 reaches 900 and
			// is clamped to 700.
			maxPos = bounds.size.y - panel_vec.w;
			maxPos = maxPos < minPos ? minPos : maxPos;
			axis = new Vector3(0f, 1f, 0f);
			target_value = panel_vec.w;
		} else {
			// The horizontal range mirrors this on the negative side, from clip width minus
			// content width up to 0.
			minPos = panel_vec.z - bounds.size.x;
			maxPos = 0f;
			minPos = minPos > maxPos ? maxPos : minPos;
			axis = new Vector3(1f, 0f, 0f);
			target_value = panel_vec.z;
		}

		float sign = 0f;
		if(dir == Direction.Left || dir == Direction.Down) {
			sign = 1f;
		} else {
			sign = -1f;
		}
		target_value = target_value * sign;

		position = position + (target_value * axis);

		if(Vector3.Dot(position, axis) < minPos) {
			// ProjectOnPlane keeps the other coordinates, so only the scrolled one is clamped.
			position = minPos * axis + Vector3.ProjectOnPlane(position, axis);
		}

		if(Vector3.Dot(position, axis) > maxPos) {
			position = maxPos * axis + Vector3.ProjectOnPlane(position, axis);
		}

		SpringPanel.Begin(scroll.gameObject, position, strength);
	}
	
}
