// Stand-in for NGUI's UIRoot (NGUI not available).
using UnityEngine;

public partial class UIRoot : MonoBehaviour
{
    public int manualWidth = 1280;
    public int manualHeight = 720;

    // UI units per screen pixel at the fixed design height.
    public float pixelSizeAdjustment
    {
        get { return Screen.height > 0 ? (float)manualHeight / Screen.height : 1f; }
    }
}
