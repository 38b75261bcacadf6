/*
 * Shows and hides groups of GameObjects from an NGUI UIToggle on the same GameObject. Awake moves
 * the serialized single target into activate, or into deactivate when inverse is set, but only
 * when both lists are empty. It then subscribes Toggle to the toggle's onChange.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// TabToggledObjects：选项卡组件(多个选项卡切换同一组物体显示隐藏)
/// </summary>
public class TabToggledObjects : MonoBehaviour
{
    public List<GameObject> activate;
    public List<GameObject> deactivate;

    [HideInInspector][SerializeField] GameObject target;
    [HideInInspector][SerializeField] bool inverse = false;

    void Awake()
    {
        if (target != null)
        {
            if (activate.Count == 0 && deactivate.Count == 0)
            {
                if (inverse)
                {
                    deactivate.Add(target);
                }
                else
                {
                    activate.Add(target);
                }
            }
            else
            {
                // When the lists are already filled, the single target is discarded.
                target = null;
            }
        }

        UIToggle toggle = GetComponent<UIToggle>();
        EventDelegate.Add(toggle.onChange, Toggle);
    }

    /// <summary>
    /// 切换显示
    /// </summary>
    public void Toggle()
    {
        // Only a switch to checked acts, and only while the component is enabled. Unchecking
        // leaves every object as it is.
        bool active = UIToggle.current.value;

        if (enabled && active)
        {
            for (int i = 0; i < activate.Count; i++) Set(activate[i], active);
            for (int i = 0; i < deactivate.Count; i++) Set(deactivate[i], !active);
        }
    }

    void Set(GameObject go, bool state)
    {
        // Null entries in either list are skipped.
        if (go != null)
        {
            NGUITools.SetActive(go, state);
        }
    }
}
