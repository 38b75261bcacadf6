/*
 * Reports screen and camera pixel sizes, optionally limited to Screen.safeArea. Camera rects are
 * intersected with the safe area, and the width and height helpers take the smaller of the full
 * screen and the safe area.
 */
using UnityEngine;

public static class ScreenUtils {
    public static Rect SafeArea
    {
        get { return Screen.safeArea; }
    }

	public static Rect PixelRect(this Camera cam, bool safeArea = false)
    {
        if(safeArea)
        {
            var rect = cam.pixelRect;
            var safeRect = SafeArea;
            // The larger minimum corner and the smaller maximum corner give the overlap of the two
            // rects.
            rect.min = Vector3.Max(rect.min, safeRect.min);
            rect.max = Vector3.Min(rect.max, safeRect.max);

            return rect;
        }

        return cam.pixelRect;
    }

    public static Vector2 ScreenSize(bool safeArea = false)
    {
        return new Vector2(ScreenWidth(safeArea), ScreenHeight(safeArea));
    }

	public static int ScreenWidth(bool safeArea = false)
	{
		if(safeArea) {
            // The cast truncates any fractional safe-area width.
            return Mathf.Min(Screen.width, (int)SafeArea.width);
        }

        return Screen.width;
	}

    public static int ScreenHeight(bool safeArea = false)
	{
        if(safeArea) {
            return Mathf.Min(Screen.height, (int)SafeArea.height);
        }

		return Screen.height;
    }
}
