// Stand-in for NGUI's NGUITools (NGUI not available).
using UnityEngine;

public static partial class NGUITools
{
    public static Vector2 screenSize { get { return new Vector2(Screen.width, Screen.height); } }

    /// <summary>
    /// The object goes straight to Unity here, while NGUI's version also detaches a GameObject from
    /// its parent before destroying it during play.
    /// </summary>
    public static void Destroy(Object obj)
    {
        if (obj == null) return;
        if (Application.isPlaying) Object.Destroy(obj);
        else Object.DestroyImmediate(obj);
    }

    // The first camera whose culling mask includes the layer.
    public static Camera FindCameraForLayer(int layer)
    {
        int mask = 1 << layer;
        foreach (Camera cam in Object.FindObjectsOfType<Camera>())
        {
            if ((cam.cullingMask & mask) != 0) return cam;
        }
        return null;
    }

    public static T FindInParents<T>(GameObject go) where T : Component
    {
        if (go == null) return null;
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null) return comp;
        }
        return null;
    }

    // True when child is parent or lies under it.
    public static bool IsChild(Transform parent, Transform child)
    {
        if (parent == null || child == null) return false;
        for (; child != null; child = child.parent)
        {
            if (child == parent) return true;
        }
        return false;
    }

    public static void SetActive(GameObject go, bool state)
    {
        if (go != null) go.SetActive(state);
    }
}
