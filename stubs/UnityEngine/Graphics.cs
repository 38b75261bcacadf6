// Stand-in for UnityEngine's Graphics and GUIUtility (nothing is drawn; blits are counted, the clipboard is a string).
namespace UnityEngine
{
    public static partial class Graphics
    {
        public static int blitCount { get; private set; }

        public static void Blit(Texture source, RenderTexture dest)
        {
            blitCount++;
        }
    }

    public partial class GUIUtility
    {
        public static string systemCopyBuffer { get; set; } = "";
    }
}
