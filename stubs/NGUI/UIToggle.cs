// Stand-in for NGUI's UIToggle (NGUI not available).
using System.Collections.Generic;
using UnityEngine;

public partial class UIToggle : UIWidgetContainer
{
    public delegate bool Validate(bool choice);

    public static BetterList<UIToggle> list = new BetterList<UIToggle>();
    public static UIToggle current;

    public int group = 0;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] bool mIsActive = false;

    // Turning one toggle of a group on turns the others off; onChange runs with current set.
    public bool value
    {
        get { return mIsActive; }
        set
        {
            if (mIsActive == value || (!value && group != 0)) return;
            if (value && group != 0)
            {
                foreach (UIToggle tg in list.ToArray())
                {
                    if (tg != this && tg.group == group && tg.mIsActive) tg.Set(false);
                }
            }
            Set(value);
        }
    }

    /// <summary>
    /// NGUI's UIToggle also asks its validator and shows its active sprite; this stub only stores
    /// the state and runs onChange.
    /// </summary>
    void Set(bool state)
    {
        mIsActive = state;
        UIToggle prev = current;
        current = this;
        EventDelegate.Execute(onChange);
        current = prev;
    }

    void OnEnable()
    {
        list.Add(this);
    }

    void OnDisable()
    {
        list.Remove(this);
    }

    void OnClick()
    {
        if (enabled) value = !value;
    }
}
