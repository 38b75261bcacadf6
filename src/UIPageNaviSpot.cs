/*
 * Slides an indicator along a line as a UIWrapPageView scrolls. The panel's horizontal clip offset
 * across all pages maps to a point on offset × (page count − 1), placed relative to the chosen
 * pivot. It repositions on every clip move.
 */
using UnityEngine;

public class UIPageNaviSpot : MonoBehaviour {

	[SerializeField]
	UIWrapPageView wrapPage;

	[SerializeField] UIWidget.Pivot pivot;

	bool started = false;

	Transform cachedTrans;

	[SerializeField]
	Vector3 offset = Vector3.zero;

	// Use this for initialization
	void Start () 
	{
		cachedTrans = transform;
		wrapPage.Panel.onClipMove += OnClipMove;

		RefreshPosition ();

		started = true;
	}

	void OnEnable()
	{
		// The first OnEnable runs before Start, and Start subscribes itself, so this flag prevents
		// a double subscription.
		if (started) {
			wrapPage.Panel.onClipMove += OnClipMove;
			RefreshPosition ();
		}
	}

	void OnDisable()
	{
		wrapPage.Panel.onClipMove -= OnClipMove;
	}

	void OnClipMove(UIPanel panel)
	{
		RefreshPosition ();
	}

	public void RefreshPosition()
	{
		int pageCount = wrapPage.MaxPage - wrapPage.MinPage + 1;

		Vector2 clipOffset = wrapPage.Panel.clipOffset;

		float ratio = 0.0f;
		if (pageCount > 1) {
			// With a single page there is no travel, so the ratio stays 0.
			ratio = Mathf.Clamp01 (wrapPage.Panel.clipOffset.x / (wrapPage.PageWidth * (pageCount - 1))); 
		}

		Vector3 totalOffset = offset * (pageCount - 1);
		Vector3 position = totalOffset * ratio;

		Vector2 pivotOffset = NGUIMath.GetPivotOffset (pivot);
		// Example: five pages, offset (20,0,0) and a centred pivot give a total of 80, so the spot
		// runs from -40 on the first page to 40 on the last.
		position.x -= totalOffset.x * pivotOffset.x;
		position.y -= totalOffset.y * pivotOffset.y;

		cachedTrans.localPosition = position;
	}
}
