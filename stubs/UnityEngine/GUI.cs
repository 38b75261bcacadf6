// Stand-in for UnityEngine's immediate-mode GUI (engine not rebuilt): nothing is drawn; clicks come from a test or the player.
namespace UnityEngine
{
    public enum FontStyle { Bold = 1 }

    public partial class GUIStyle
    {
        public GUIStyle()
        {
        }

        // Built from the named style of the skin.
        public GUIStyle(string styleName)
        {
        }

        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
    }

    public partial class GUILayoutOption
    {
    }

    public partial class GUI
    {
        // Not a Unity API: the label of the button to report as clicked; the next Button call
        // with that label returns true once and clears it.
        public static string ClickedButton { get; set; }

        public static bool Button(Rect position, string text, GUIStyle style)
        {
            if (ClickedButton == null || ClickedButton != text) return false;
            ClickedButton = null;
            return true;
        }

        public static void Box(Rect position, string text, GUIStyle style)
        {
        }
    }

    public partial class GUILayout
    {
        public static void Label(string text, params GUILayoutOption[] options)
        {
        }

        public static void Space(float pixels)
        {
        }

        public static void BeginVertical(params GUILayoutOption[] options)
        {
        }

        public static void EndVertical()
        {
        }
    }
}
