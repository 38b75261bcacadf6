// Stand-in for UnityEngine's Input (engine not rebuilt): state set by a test or the player.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Unity's Stationary phase, value 2, is absent here.
    /// </summary>
    public enum TouchPhase { Began = 0, Moved = 1, Ended = 3, Canceled = 4 }

    public partial struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
    }

    /// <summary>
    /// Only the mouse keys are defined here; Unity's KeyCode also lists keyboard and joystick keys.
    /// </summary>
    public enum KeyCode
    {
        Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6
    }

    // A press or release set between frames is seen by GetXDown/GetXUp during the next frame only
    // (set during a frame, until the end of the next one).
    public partial class Input
    {
        static HashSet<KeyCode> m_held = new HashSet<KeyCode>();
        static Dictionary<KeyCode, int> m_down = new Dictionary<KeyCode, int>();
        static Dictionary<KeyCode, int> m_up = new Dictionary<KeyCode, int>();
        static Touch[] m_touches = new Touch[0];

        /// <summary>
        /// Settable here, unlike Unity's read-only property; it reports whatever was last assigned.
        /// </summary>
        public static Vector3 mousePosition { get; set; }

        public static Touch[] touches
        {
            get { return (Touch[])m_touches.Clone(); }
            set { m_touches = value == null ? new Touch[0] : (Touch[])value.Clone(); }
        }

        public static int touchCount { get { return m_touches.Length; } }

        public static Touch GetTouch(int index)
        {
            return m_touches[index];
        }

        public static void SetKey(KeyCode key, bool down)
        {
            if (down == m_held.Contains(key)) return;
            if (down) m_held.Add(key); else m_held.Remove(key);
            (down ? m_down : m_up)[key] = Time.frameCount + 1;
        }

        public static bool GetKey(KeyCode key) { return m_held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return Edge(m_down, key); }
        public static bool GetKeyUp(KeyCode key) { return Edge(m_up, key); }

        static bool Edge(Dictionary<KeyCode, int> edges, KeyCode key)
        {
            int frame;
            return edges.TryGetValue(key, out frame) && (Time.frameCount == frame || Time.frameCount == frame - 1);
        }

        // Mouse buttons 0..6 are the keys Mouse0..Mouse6, as in Unity.
        public static void SetMouseButton(int button, bool down) { SetKey(KeyCode.Mouse0 + button, down); }
        public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }

        internal static void ResetState()
        {
            m_held.Clear();
            m_down.Clear();
            m_up.Clear();
            m_touches = new Touch[0];
            mousePosition = Vector3.zero;
        }
    }
}
