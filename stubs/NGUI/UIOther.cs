// Stand-in for the NGUI types that the Lua glue names (NGUI not available).
using System.Collections.Generic;
using UnityEngine;

public static partial class Localization
{
    public delegate byte[] LoadFunction(string path);
    public delegate void OnLocalizeNotification();
}

public partial class UITweener : MonoBehaviour
{
    public List<EventDelegate> onFinished = new List<EventDelegate>();
}

public partial class TypewriterEffect : MonoBehaviour
{
    public List<EventDelegate> onFinished = new List<EventDelegate>();
}

public partial class UIInput : MonoBehaviour
{
    public delegate char OnValidate(string text, int charIndex, char addedChar);

    public List<EventDelegate> onChange = new List<EventDelegate>();
    [SerializeField] string mValue = "";

    public string value
    {
        get { return mValue; }
        set
        {
            // This only stores the text and runs onChange; NGUI's UIInput also updates its label.
            if (mValue == value) return;
            mValue = value;
            EventDelegate.Execute(onChange);
        }
    }
}

public partial class UIPopupList : UIWidgetContainer
{
    public delegate void LegacyEvent(string val);

    public List<EventDelegate> onChange = new List<EventDelegate>();
}

public partial class UIGrid : UIWidgetContainer
{
    public delegate void OnReposition();
}

public partial class UITable : UIWidgetContainer
{
    public delegate void OnReposition();
}

public partial class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);
}

public partial class UIWrapContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);
}

// Not stock NGUI: a wrap content of variable item sizes, named by the Lua delegate glue.
public partial class VariableWrapContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);
}
