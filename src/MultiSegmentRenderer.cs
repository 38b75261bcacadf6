/*
 * Lays out copies of a template object as evenly spaced points along segments, under a child named
 * root. Rebuild runs from the component's context menu. It destroys every existing child of root,
 * resets each SegmentInfo, then has each one place points from start to end every Gap units in
 * root's local x/z plane.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

[Serializable]
public class SegmentInfo
{
    public Vector2 start;
    public Vector2 end;

    public int[] relatedRegions; //-1代表无

    private List<GameObject> m_objs = null;

    /// <summary>
    /// True when cur lies in the closed range between start and end, in either direction. For 0 to
    /// 3, cur 2 gives (-2)(-1)=2 and is kept, while cur 4 gives (-4)(1)=-4 and stops the loop.
    /// </summary>
    bool IsBetween(float start, float end, float cur)
    {
        float a = start - cur;
        float b = cur - end;
        if (b * a >= 0)
        {
            return true;
        }

        return false;
    }

    void CreatePoint(float x, float z, GameObject tpl, Transform parent)
    {
        GameObject go = GameObject.Instantiate(tpl);
        go.SetActive(true);
        go.transform.parent = parent;
        // The segment's y becomes local z. Points sit slightly above the plane and are turned -90°
        // about x.
        go.transform.localPosition = new Vector3(x, 0.01f, z);
        go.transform.localEulerAngles = new Vector3(-90f, 0f, 0f);
        go.transform.localScale = Vector3.one;

        m_objs.Add(go);
    }

    /// <summary>
    /// Runs once until Remove resets the list. When start and end share x, points step along y;
    /// otherwise they step along x at start.y, so a diagonal segment is laid out only along x. The
    /// step is the direction's sign, ±1.
    /// </summary>
    public void Add(GameObject tpl, Transform parent, float gap)
    {
        if (m_objs != null)
        {
            return;
        }

        m_objs = new List<GameObject>();

        if (gap == 0)
        {
            return;
        }

        if (start.x == end.x)
        {
            float y = Mathf.Abs(start.y - end.y);
            float step = (end.y - start.y) / y;
            float _y = 0;
            int j = 0;

            while (true)
            {
                // Places points at start, start + gap and so on, up to end inclusive; 0 to 3 with
                // gap 1 gives 0, 1, 2, 3. A zero gap places nothing, as it would never leave the
                // range.
                _y = start.y + j * step * gap;

                if (this.IsBetween(start.y, end.y, _y))
                {
                    this.CreatePoint(start.x, _y, tpl, parent);
                }
                else
                {
                    break;
                }
                j++;
            }
        }
        else
        {
            float x = Mathf.Abs(start.x - end.x);
            float step = (end.x - start.x) / x;
            float _x = 0;
            int i = 0;

            while (true)
            {
                _x = start.x + i * step * gap;
                if (this.IsBetween(start.x, end.x, _x))
                {
                    this.CreatePoint(_x, start.y, tpl, parent);
                }
                else
                {
                    break;
                }
                i++;
            }
        }
    }

    /// <summary>
    /// Only forgets the placed objects so that Add can run again. Destroying them is left to
    /// Rebuild's loop over root's children.
    /// </summary>
    public void Remove()
    {
        if (m_objs != null)
        {
            m_objs = null;
        }
    }
}

public class MultiSegmentRenderer : MonoBehaviour 
{
    public SegmentInfo[] segmentList;
    public GameObject tpl;
    public float Gap = 1.0f;

    [ContextMenu("Rebuild")]
    void Rebuild()
    {
        Transform root = transform.Find("root");

        //清除所有旧点
        while (root.childCount > 0)
        {
            Transform child = root.GetChild(0);
            child.parent = null;
            GameObject.DestroyImmediate(child.gameObject);
        }

        foreach (var info in this.segmentList)
        {
            info.Remove();
        }

        //重建点
        foreach (var info in this.segmentList)
        {
            info.Add(this.tpl, root, Gap);
        }
    }
}
