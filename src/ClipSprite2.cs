/*
 * Adds a per-vertex normal to the copied widget geometry. Its x and y are scaled corner
 * coordinates and its z is the radius, so a material can read them as extra data. Fill first lets
 * the base class append the widget's vertices. It then adds four normals in the order bottom-left,
 * top-left, top-right, bottom-right, using the chosen style.
 */
using UnityEngine;

public class ClipSprite2 : UIDumplicator
{

    public enum FillStyle : int
    {
        Relative,
        Absolute,
    }

    [Range(0, 1)]
    public float size = 1f;

    [Range(0, 1)]
    public float radius = 1f;

    public FillStyle fillStyle = FillStyle.Absolute;

    override public void Fill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols, BetterList<Vector3> norms)
    {
        base.Fill(verts, uvs, cols, norms);

        if (fillStyle == FillStyle.Relative)
        {
            FillRelative(verts, uvs, cols, norms);
        }
        else if (fillStyle == FillStyle.Absolute)
        {
            FillAbsolute(verts, uvs, cols, norms);
        }
    }

    private void FillRelative(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols, BetterList<Vector3> norms)
    {
        // size is clamped to at least 0.1, so s runs from 1 to 10; size 0.5 gives s = 2 and
        // corners at plus or minus 2.
        float s = 1f / Mathf.Clamp(size, 0.1f, 1f);
        float r = Mathf.Clamp01(radius);

        norms.Add(new Vector3(-s, -s, r));
        norms.Add(new Vector3(-s, s, r));
        norms.Add(new Vector3(s, s, r));
        norms.Add(new Vector3(s, -s, r));
    }

    private void FillAbsolute(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols, BetterList<Vector3> norms)
    {
        float s = 1f / Mathf.Clamp(size, 0.1f, 1f);
        float r = Mathf.Clamp01(radius);
        Vector4 border = widget.drawingDimensions;

        // Subtracting the local center turns the drawing rectangle into corner offsets from the
        // widget's center.
        Vector3 pivot = widget.localCenter;
        border.x -= pivot.x;
        border.y -= pivot.y;
        border.z -= pivot.x;
        border.w -= pivot.y;

        // Dividing by half the width or height normalises the offsets. For a 100-wide widget
        // centred on its pivot, border.x is -50 and x is 0.02 when s is 1, so the left edge maps
        // to -1.
        float x = s / widget.width * 2f;
        float y = s / widget.height * 2f;
        norms.Add(new Vector3(x * border.x, y * border.y, r));
        norms.Add(new Vector3(x * border.x, y * border.w, r));
        norms.Add(new Vector3(x * border.z, y * border.w, r));
        norms.Add(new Vector3(x * border.z, y * border.y, r));
    }

}
