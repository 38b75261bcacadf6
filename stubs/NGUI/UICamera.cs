// Stand-in for NGUI's UICamera (NGUI not available): tracks touches and delivers event messages by name.
using System.Collections.Generic;
using UnityEngine;

public partial class UICamera : MonoBehaviour
{
    public partial class MouseOrTouch
    {
        public Vector2 pos;
        public GameObject current;
    }

    public partial class Touch
    {
    }

    public delegate bool GetKeyStateFunc(KeyCode key);
    public delegate float GetAxisFunc(string name);
    public delegate void OnScreenResize();
    public delegate void OnCustomInput();
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void FloatDelegate(GameObject go, float delta);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);
    public delegate void KeyCodeDelegate(GameObject go, KeyCode key);
    public delegate void MoveDelegate(Vector2 delta);
    public delegate int GetTouchCountCallback();
    public delegate Touch GetTouchCallback(int index);

    public static List<MouseOrTouch> activeTouches = new List<MouseOrTouch>();
    public static OnScreenResize onScreenResize;

    static Dictionary<int, MouseOrTouch> mTouches = new Dictionary<int, MouseOrTouch>();

    // Sends funcName to go (with obj as the argument when given).
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go == null || !go.activeInHierarchy) return;
        if (obj == null) go.SendMessage(funcName, SendMessageOptions.DontRequireReceiver);
        else go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }

    // Mirrors the engine's touches into activeTouches, one MouseOrTouch per finger.
    void Update()
    {
        // Unlike NGUI, this stub only copies touch positions each frame: it does no raycasting, so
        // MouseOrTouch.current is never set and no press, drag or click events are sent.
        activeTouches.Clear();
        for (int i = 0; i < Input.touchCount; ++i)
        {
            UnityEngine.Touch t = Input.GetTouch(i);
            MouseOrTouch m;
            if (!mTouches.TryGetValue(t.fingerId, out m) || t.phase == TouchPhase.Began)
            {
                m = new MouseOrTouch();
                mTouches[t.fingerId] = m;
            }
            m.pos = t.position;

            if (t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled) mTouches.Remove(t.fingerId);
            else activeTouches.Add(m);
        }
    }
}
