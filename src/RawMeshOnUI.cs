/*
 * Keeps renderers on this object, or with includeChildren on its descendants too, layered with an
 * NGUI panel. Each renderer's sortingOrder is set to a recorded base order plus the panel depth
 * plus offset. Rebuild records the base orders; Start finds the panel if none is set, records and
 * applies, and each later enable reapplies. Without a panel nothing changes.
 */
#region

using UnityEngine;
using System.Collections.Generic;

#endregion

public class RawMeshOnUI : MonoBehaviour
{
    public UIPanel panel;

    private bool mStarted;
    public bool includeChildren;

    /// <summary>
    /// Base sorting orders keyed by the renderer's GameObject instance id; renderers sharing a
    /// GameObject share one entry, and the last one found wins.
    /// </summary>
    private Dictionary<int, int> mBaseInnerOrder = new Dictionary<int, int>();
    public int offset = 1;

    private void Start()
    {
        if (panel == null)
        {
            panel = UIPanel.Find(transform);
        }
        Rebuild();
        UpdateSortingOrder();
        mStarted = true;
    }

    private void OnEnable()
    {
        // Before Start the base orders aren't recorded, so the first application is left to Start.
        if (mStarted)
        {
            UpdateSortingOrder();
        }
    }

    public void Rebuild()
    {
        mBaseInnerOrder.Clear();
        if (includeChildren)
        {
            var renderers = gameObject.GetComponentsInChildren<Renderer>(true);
            foreach (var re in renderers)
            {
                mBaseInnerOrder[re.gameObject.GetInstanceID()] = re.sortingOrder;
            }
        }
        else
        {
            var renderers = gameObject.GetComponents<Renderer>();
            foreach (var re in renderers)
            {
                mBaseInnerOrder[re.gameObject.GetInstanceID()] = re.sortingOrder;
            }
        }
    }

    private void OnValidate()
    {
        Rebuild();
    }

    [ContextMenu("Excute")]
    public void UpdateSortingOrder()
    {
        if (panel != null)
        {
            // Example: panel depth 5, offset 1 and a recorded base of 2 give a sortingOrder of 8.
            var order = panel.depth + offset;
            if (includeChildren)
            {
                var renderers = gameObject.GetComponentsInChildren<Renderer>(true);
                foreach (var re in renderers)
                {
                    re.sortingOrder = mBaseInnerOrder[re.gameObject.GetInstanceID()] + order;
                }
            }
            else
            {
                var renderers = gameObject.GetComponents<Renderer>();
                foreach (var re in renderers)
                {
                    re.sortingOrder = mBaseInnerOrder[re.gameObject.GetInstanceID()] + order;
                }
            }
        }
    }
}
