// Stand-in for UnityEngine's Graphics and GUIUtility (nothing is drawn; the clipboard is a string).
namespace UnityEngine
{
    public static partial class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest)
        {
        }
    }

    public partial class GUIUtility
    {
        public static string systemCopyBuffer { get; set; } = "";
    }
}
