/*
 * Forwards a UI element's tag changes and lifecycle events to one Lua function shared by all
 * instances. Each call pushes an event code, the component and a tag. Code 1 is SetTag and sends
 * the previous tag; codes 2, 3 and 4 are destroy, disable and enable and send the current tag.
 * Nothing is sent before a function is registered.
 */
using UnityEngine;
using LuaInterface;
/// <summary>
/// UI状态回调适配器
/// </summary>
public class TallenorUIElement : MonoBehaviour
{
    public string UITag = string.Empty;
    public bool IsTest = false;
    public int RedOffSetX = 0;
    public int RedOffSetY = 0;
    public int MaxValue = 0;
    public string OtherParam = string.Empty;

    public int FunctionID = 0;
    public UITable FunctionTargetTable = null;
    public UIGrid FunctionTargetGrid = null;

    public bool IsLeafUnvisibleTrigger = true;

    static LuaFunction m_cb = null;
    /// <summary>
    /// Registering again replaces the function for every instance, and passing null stops all
    /// events.
    /// </summary>
    public static void RegisterCallback(LuaFunction cb)
    {
        m_cb = cb;
    }

    public UIWidget CustomRedBG;
    public UILabel CustomRedLabel;

    public bool IsCountKind = false;

    public void SetTag(string tag)
    {
        // The field is updated before the call, so Lua reads the new tag from the component and
        // gets the old one as the argument.
        string previousTag = UITag;
        UITag = tag;

        if (m_cb != null)
        {
            m_cb.BeginPCall();
            m_cb.Push(1);
            m_cb.Push(this);
            m_cb.Push(previousTag);
            m_cb.PCall();
            m_cb.EndPCall();
        }
    }

    void OnDestroy()
    {
        if (m_cb != null)
        {
            m_cb.BeginPCall();
            m_cb.Push(2);
            m_cb.Push(this);
            m_cb.Push(UITag);
            m_cb.PCall();
            m_cb.EndPCall();
        }
    }

    void OnDisable()
    {
        if (m_cb != null)
        {
            m_cb.BeginPCall();
            m_cb.Push(3);
            m_cb.Push(this);
            m_cb.Push(UITag);
            m_cb.PCall();
            m_cb.EndPCall();
        }
    }

    void OnEnable()
    {
        if (m_cb != null)
        {
            m_cb.BeginPCall();
            m_cb.Push(4);
            m_cb.Push(this);
            m_cb.Push(UITag);
            m_cb.PCall();
            m_cb.EndPCall();
        }
    }
}
