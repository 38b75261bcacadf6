/*
 * Publishes one shared rectangle through the static Rect property. It is sized from a UIWidget's
 * corners and centred on this object's local position. It is recomputed on start and on each
 * widget change, and then each object tagged "RegionBox" is sent OnRegionBoxChange.
 */
using UnityEngine;

public class ScreenRegionBox : MonoBehaviour {

	/// <summary>
	/// Used until Reset runs; the last instance to reset overwrites it for every reader.
	/// </summary>
	static Rect rect = new Rect( new Vector2(-350.0f, -667.0f), new Vector2(750.0f, 1334.0f));

	public static Rect Rect
	{
		get
		{
			return rect;
		}
	}

	void Start () 
	{
		UIWidget widget = this.GetComponent<UIWidget>( );

		if( widget == null )
		{
			return;
		}

		Reset( );

		widget.onChange = OnDimensionChange;
	}

	void OnDimensionChange( )
	{
		Reset( );
	}

	void Reset( ) 
	{
		UIWidget widget = this.GetComponent<UIWidget>( );

		if( widget == null )
		{
			return;
		}
		 

		Vector3[] corners = widget.localCorners;

		Vector3 localPosition = this.transform.localPosition;

		// Corner 2 minus corner 0 spans the widget's diagonal, giving its width and height.
		Vector3 size = corners[2] - corners[0];

		rect = new Rect( localPosition - size * 0.5f, size );

		GameObject[] regionBoxes = GameObject.FindGameObjectsWithTag("RegionBox");

		for(int i=0;i<regionBoxes.Length;i++)
		{
			regionBoxes[i].SendMessage("OnRegionBoxChange",SendMessageOptions.DontRequireReceiver);
		}
	}
}
