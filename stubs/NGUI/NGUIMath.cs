// Stand-in for NGUI's NGUIMath (NGUI not available).
using UnityEngine;

public static partial class NGUIMath
{
    // (0,0) for bottom-left up to (1,1) for top-right.
    public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        Vector2 v = Vector2.zero;
        if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
        else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
        if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
        else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
        return v;
    }

    // Distance a velocity travels over deltaTime while decaying at rate strength; the velocity is
    // left at its decayed value.
    public static Vector3 SpringDampen(ref Vector3 velocity, float strength, float deltaTime)
    {
        float decay = Mathf.Exp(-strength * deltaTime);
        Vector3 offset = velocity * ((1f - decay) / strength);
        velocity *= decay;
        return offset;
    }

    // Bounds of every widget under content, in relativeTo's space; an invisible one (alpha 0) only if asked.
    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, bool considerInactive = false, bool considerInvisible = true)
    {
        UIWidget[] widgets = System.Array.FindAll(content.GetComponentsInChildren<UIWidget>(considerInactive), w => considerInvisible || w.color.a > 0f);
        if (widgets.Length == 0) return new Bounds(Vector3.zero, Vector3.zero);

        bool first = true;
        Bounds b = new Bounds();
        foreach (UIWidget w in widgets)
        {
            foreach (Vector3 corner in w.worldCorners)
            {
                Vector3 v = relativeTo.InverseTransformPoint(corner);
                if (first) { b = new Bounds(v, Vector3.zero); first = false; }
                else b.Encapsulate(v);
            }
        }
        return b;
    }
}
