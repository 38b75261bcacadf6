// Stand-in for NGUI's UIProgressBar (NGUI not available).
using System.Collections.Generic;
using UnityEngine;

public partial class UIProgressBar : UIWidgetContainer
{
    public delegate void OnDragFinished();

    public UIBasicSprite foregroundWidget;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] float mValue = 1f;

    // A new value shows on the foreground fill and runs onChange.
    public float value
    {
        get { return mValue; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (mValue == v) return;
            mValue = v;
            if (foregroundWidget != null) foregroundWidget.fillAmount = v;
            EventDelegate.Execute(onChange);
        }
    }
}
