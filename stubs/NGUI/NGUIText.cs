// Stand-in for NGUI's NGUIText (NGUI not available); glyphs are measured with a fixed-pitch model.
using UnityEngine;

public static partial class NGUIText
{
    public enum Alignment { Left = 1, Center, Right }

    public static int fontSize = 16;
    public static int finalSize = 16;
    public static float fontScale = 1f;
    public static float pixelDensity = 1f;
    public static float spacingX = 0f;
    public static float spacingY = 0f;
    public static int maxLines = 0;
    public static int regionWidth = 1000000;
    public static int regionHeight = 1000000;
    public static Alignment alignment = Alignment.Left;
    public static float finalSpacingX = 0f;
    public static float finalLineHeight = 16f;

    public static void Prepare(string text)
    {
        finalSpacingX = spacingX * fontScale;
        finalLineHeight = (fontSize + spacingY) * fontScale;
    }

    // Control characters take no room, CJK and other wide characters a full em, the rest half.
    public static float GetGlyphWidth(int ch, int prev, float fontScale)
    {
        if (ch < 32) return 0f;
        return (ch >= 0x2E80 ? 1f : 0.5f) * finalSize * NGUIText.fontScale;
    }

    // Shifts the line that starts at indexOffset across the region by the alignment.
    public static void Align(BetterList<Vector3> verts, int indexOffset, float printedWidth)
    {
        float f = alignment == Alignment.Right ? 1f : (alignment == Alignment.Center ? 0.5f : 0f);
        float dx = (regionWidth - printedWidth) * f;
        for (int i = indexOffset; i < verts.size; ++i) verts.buffer[i].x += dx;
    }
}
