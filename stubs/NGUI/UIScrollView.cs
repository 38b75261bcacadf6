// Stand-in for NGUI's UIScrollView and SpringPanel (NGUI not available).
using UnityEngine;

public partial class UIScrollView : MonoBehaviour
{
    public delegate void OnDragNotification();
    public delegate void OnDraging();

    public OnDragNotification onDragFinished;
    public Vector3 currentMomentum = Vector3.zero;

    UIPanel mPanel;

    public UIPanel panel
    {
        get
        {
            if (mPanel == null) mPanel = GetComponent<UIPanel>();
            return mPanel;
        }
    }

    // The content's bounds in the scroll view's space.
    public Bounds bounds
    {
        get { return NGUIMath.CalculateRelativeWidgetBounds(transform, transform); }
    }

    public void DisableSpring()
    {
        SpringPanel sp = GetComponent<SpringPanel>();
        if (sp != null) sp.enabled = false;
    }

    // Moves the panel and shifts its clip offset back, so the content scrolls under a fixed window.
    public void MoveRelative(Vector3 relative)
    {
        // Unlike NGUI's UIScrollView, this move updates no scroll bars afterwards.
        transform.localPosition += relative;
        Vector2 co = panel.clipOffset;
        co.x -= relative.x;
        co.y -= relative.y;
        panel.clipOffset = co;
    }

    // Moves the content back inside the clip region; returns false when it already fits.
    public bool RestrictWithinBounds(bool instant)
    {
        Bounds b = bounds;
        Vector4 clip = panel.finalClipRegion;
        Vector2 min = new Vector2(clip.x - clip.z * 0.5f, clip.y - clip.w * 0.5f);
        Vector2 max = new Vector2(clip.x + clip.z * 0.5f, clip.y + clip.w * 0.5f);
        // Both axes are constrained here; NGUI's UIScrollView leaves alone any axis its movement
        // setting does not allow.
        Vector3 offset = new Vector3(Constrain(b.min.x, b.max.x, min.x, max.x), Constrain(b.min.y, b.max.y, min.y, max.y), 0f);
        if (offset.sqrMagnitude < 0.01f) return false;
        if (instant) MoveRelative(offset);
        else SpringPanel.Begin(gameObject, transform.localPosition + offset, 13f);
        return true;
    }

    static float Constrain(float cMin, float cMax, float aMin, float aMax)
    {
        if (cMax - cMin <= aMax - aMin) return cMin < aMin ? aMin - cMin : (cMax > aMax ? aMax - cMax : 0f);
        return cMin > aMin ? aMin - cMin : (cMax < aMax ? aMax - cMax : 0f);
    }
}

public partial class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();
    public delegate void OnSpringMove();

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public OnFinished onFinished;

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }

    // Eases the panel toward target each frame, moving its clip offset with it.
    void Update()
    {
        Transform t = transform;
        Vector3 before = t.localPosition;
        // Paced by scaled Time.deltaTime, so the spring stalls while timeScale is 0; NGUI's
        // SpringPanel steps with unscaled real time.
        Vector3 after = Vector3.Lerp(before, target, 1f - Mathf.Exp(-strength * Time.deltaTime));
        bool done = (after - target).sqrMagnitude < 0.01f;
        if (done) after = target;

        UIScrollView sv = GetComponent<UIScrollView>();
        if (sv != null) sv.MoveRelative(after - before);
        else t.localPosition = after;

        if (done)
        {
            enabled = false;
            if (onFinished != null) onFinished();
        }
    }
}
