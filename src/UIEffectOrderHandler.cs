/*
 * Keeps the renderers on this object and its children drawn above the enclosing NGUI UIPanel. Each
 * renderer's sortingOrder becomes its original order plus the panel's sortingOrder plus m_offset.
 * Start records the original orders, keyed by GameObject instance ID, and applies them. OnEnable
 * reapplies after Start, so a changed panel order is picked up on re-enable. Example: saved 2,
 * panel 10, offset 1 gives 13.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 根据所在panel的深度确定renderer的深度，保持
/// 被panel挡住了
///     显示Effect的order
///     创建Script时相对UIPanel保持相同的相对深度
///  
/// </summary>
public class UIEffectOrderHandler : MonoBehaviour {
    public UIPanel m_panel;
    private Dictionary<int,int> m_savedSortingOrder = new Dictionary<int, int>();
    private bool m_started ;
    public int m_offset = 1;//这物体渲染在面板之上  

    void Start()
    {
        if (m_panel == null) 
        {
            m_panel = NGUITools.FindInParents<UIPanel>(gameObject);
        }
        if (m_panel == null)
        {  
            // Disabling does not stop the rest of Start: original orders are still recorded, but
            // none are changed while m_panel is null.
            enabled = false;  
        }

        List<Renderer> allRendered = GetAllRenderer();
        foreach(var render in allRendered)
        {
            m_savedSortingOrder[render.gameObject.GetInstanceID()] = render.sortingOrder;
        }

        if (m_panel)
        {  
            ResetSortingOrderBaseOnPanel(m_panel);
        }
        m_started = true;

    }
    List<Renderer> GetAllRenderer()
    {
        // GetComponentsInChildren already includes this object's own renderer, so it can be listed
        // twice; both entries share one ID and get the same value.
        List<Renderer> allRendered = new List<Renderer>(GetComponentsInChildren<Renderer>());
        Renderer selfRenderer = GetComponent<Renderer>();
        if (selfRenderer)
        {
            allRendered.Add(selfRenderer);
        }
        return allRendered;
    }
    void OnEnable()
    {
        if (!m_started || m_panel == null) return;

        ResetSortingOrderBaseOnPanel(m_panel);
    }

    void ResetSortingOrderBaseOnPanel(UIPanel panel)
    {
        //寻找侧所有的渲染器，并根据它们本来的深度设置它们的深度
        int startingRenderOrder = panel.sortingOrder;
        List<Renderer> allRenderer = GetAllRenderer();
        foreach(var render in allRenderer)
        {  
            int id = render.gameObject.GetInstanceID();
            // A renderer first seen here has its current order taken as its original, so a child
            // added later keeps its order at that moment as the base.
            if (!m_savedSortingOrder.ContainsKey(id))
            {  
                m_savedSortingOrder[id] = render.sortingOrder;
            }
            // Always adds to the saved original, never to the current value, so repeated calls do
            // not keep raising the order.
            render.sortingOrder = m_savedSortingOrder[id] + startingRenderOrder + m_offset;
        }
    }
}
