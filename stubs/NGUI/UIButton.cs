// Stand-in for NGUI's UIWidgetContainer, UIButtonColor and UIButton, with the project's UIButton additions (NGUI not available).
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class UIWidgetContainer : MonoBehaviour
{
}

public partial class UIButtonColor : UIWidgetContainer
{
    public GameObject tweenTarget;
    public Color disabledColor = Color.grey;

    protected void Awake()
    {
        if (tweenTarget == null) tweenTarget = gameObject;
    }
}

public partial class UIButton : UIButtonColor
{
    // Project addition: called with (button, was enabled, is enabled) when isEnabled changes.
    public static Action<UIButton, bool, bool> CallBackWhenEnableChange;

    // Project addition: whether the enable hook may gray this button.
    public bool grayOnDisEnable = false;
    public string disabledSprite;
    public List<EventDelegate> onClick = new List<EventDelegate>();

    bool mIsEnabled = true;

    public bool isEnabled
    {
        get { return mIsEnabled && enabled; }
        set
        {
            if (mIsEnabled == value) return;
            mIsEnabled = value;
            if (CallBackWhenEnableChange != null) CallBackWhenEnableChange(this, !value, value);
        }
    }

    // A click runs onClick when the button is enabled and the project's click filter allows it.
    protected void OnClick()
    {
        if (!isEnabled || !TallenorButtonMgr.IsCanClick(this)) return;
        EventDelegate.Execute(onClick);
    }
}
