/*
 * Draws a square lattice of line segments on the XZ plane around a focus point, using
 * LineRenderers cloned from a template that the static Init loads. Init has to run before this
 * component's Start, because NewOne instantiates m_tpl and GetMatByColor clones m_srcMat. The
 * FocusPoint, LineColor and NumWidth setters call ResetGrid only when the value actually changes,
 * and they pass only the flags for what changed. Update copies the focus target's position into
 * FocusPoint every frame, so the lines move with the target. Line objects belong to each plane and
 * are pooled per instance. Colour materials are static and shared by every plane.
 */
using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework
{
    public class GridLinePlane : MonoBehaviour
    {
        [SerializeField]
        private Vector3 m_focusPoint;
        [SerializeField]
        private GridColor m_lineColor = GridColor.Blue;
        [SerializeField]
        private int m_numWidth = 100;

        /// <summary>
        /// After a width reset this holds exactly 4 * m_numWidth lines in four blocks of
        /// m_numWidth. The blocks hold the lines at x = +i, z = +i, x = -i and z = -i from the
        /// centre.
        /// </summary>
        private List<LineRenderer> m_curList     = new List<LineRenderer>();
        /// <summary>
        /// Inactive lines kept for NewOne to reuse.
        /// </summary>
        private List<LineRenderer> m_pool        = new List<LineRenderer>();
        /// <summary>
        /// Static, so the template is loaded once for all planes, and a failed load is not retried.
        /// </summary>
        private static bool m_isInit = false;

        private static GameObject                           m_tpl    = null;
        private static Material                             m_srcMat = null;
        /// <summary>
        /// Cache keyed by colour only and shared by every GridLinePlane.
        /// </summary>
        private static Dictionary<GridColor, Material>      m_matDic = new Dictionary<GridColor, Material>();

        private static readonly float G_ALPHA = 0.26f;

        public Transform FocusTarget;
        public Vector3 FocusPoint
        {
            get { return m_focusPoint; }
            set {
                // Unity's Vector3 inequality uses a small tolerance, so a near-identical position
                // counts as no change and triggers no reset.
                bool flag = false;
                if (m_focusPoint != value)
                {
                    flag = true;
                }
                m_focusPoint = value;
                if (flag)
                {
                    // Only the endpoints are recomputed; materials stay as they are.
                    ResetGrid(false, false, true);
                }
            }
        }
        public GridColor LineColor
        {
            get { return m_lineColor; }
            set {
                bool flag = false;
                if (m_lineColor != value)
                {
                    flag = true;
                }
                m_lineColor = value;
                if (flag)
                {
                    // Only materials are reapplied; endpoints stay as they are.
                    ResetGrid(false, true, false);
                }
            }
        }
        public int NumWidth
        {
            get { return m_numWidth; }
            set
            {
                bool flag = false;
                if (m_numWidth != value)
                {
                    flag = true;
                }
                m_numWidth = value;
                if (flag)
                {
                    // A width change refills m_curList with 4 * NumWidth lines, so each line gets
                    // its colour and position again.
                    ResetGrid(true, true, true);
                }
            }
        }

        public static void Init()
        {
            if (m_isInit)
            {
                return;
            }
            m_isInit = true;

            m_tpl = Resources.Load("CustomModels/Grid/line") as GameObject;
            if(m_tpl == null)
            {
                Debug.LogError("GridLinePlane Tpl is not Init");
                return;
            }
            m_srcMat = m_tpl.GetComponent<LineRenderer>().sharedMaterial;
        }

        private LineRenderer NewOne()
        {
            // Both branches append the line to m_curList, so after a width reset the list has one
            // entry per NewOne call.
            if(m_pool.Count > 0)
            {
                int i = m_pool.Count - 1;
                LineRenderer r = m_pool[i];
                m_pool.RemoveAt(i);
                r.gameObject.SetActive(true);
                m_curList.Add(r);
                return r;
            }
            var obj = Object.Instantiate<GameObject>(m_tpl);
            // New lines become children of this plane at its local origin.
            obj.transform.parent = transform;
            obj.transform.localScale = Vector3.one;
            obj.transform.localPosition = Vector3.zero;

            LineRenderer line =  obj.GetComponent<LineRenderer>();
            m_curList.Add(line);
            return line;
        }

        private void ReturnOne(LineRenderer r)
        {
            // Does not remove the line from m_curList; ReturnAll clears that list after its loop,
            // because removing inside the foreach would throw.
            m_pool.Add(r);
            r.gameObject.SetActive(false);
        }

        //注意，只能适用于GridLinePlane非自身的销毁
        private void ReturnAll()
        {
            foreach(var line in m_curList)
            {
                ReturnOne(line);
            }
            m_curList.Clear();
        }

        public static Material GetMatByColor(GridColor c)
        {
            Material mat = null;
            if(m_matDic.TryGetValue(c,out mat))
            {
                return mat;
            }

            mat = Object.Instantiate<Material>(m_srcMat);
            mat.name = c.ToString();
            // Unlike GridFactory, every colour here, Blue included, gets alpha 0.26, and any
            // colour outside the switch becomes translucent white.
            Color target = Color.white;
            switch (c)
            {
                case GridColor.Green:
                    target = Color.green;
                    break;
                case GridColor.Red:
                    target = Color.red;
                    break;
                case GridColor.Blue:
                    target = Color.blue;
                    break;
            }
            target.a = G_ALPHA;
            mat.SetColor("_Color", target);
            m_matDic.Add(c, mat);

            return mat;
        }

        private void Update()
        {
            //if Pos Change, Reset
            if (FocusTarget != null)
            {
                // Assigned every frame; the FocusPoint setter filters out frames where the target
                // has not moved.
                FocusPoint = FocusTarget.position;
            }
            else if (CameraManager.Inst.Target != null)
            {
                // Adopted once, and from the next frame the branch above follows it.
                FocusTarget = CameraManager.Inst.Target;
            }
        }

        private void Start()
        { 
            // A full rebuild is needed because m_curList is empty until the first width reset; a
            // position-only reset would index past its end.
            ResetGrid(true, true, true);
        }

        [ContextMenu("Execute")]
        private void Execute()
        {
            ResetGrid(true, true, true);
        }

        /// <summary>
        /// Colour-only or position-only calls assume m_curList already holds 4 * m_numWidth lines
        /// from an earlier width reset.
        /// </summary>
        private void ResetGrid(bool isWidthChange = false, bool isColorChange = false, bool isPosChange = false)
        {
            if (isWidthChange)
            {
                ReturnAll();
                for(var i = 0; i < m_numWidth * 4; i++)
                {
                    var line = NewOne();
                }
                //m_curList将包含所有线段
            }
           
            // The centre is truncated toward zero, which snaps the lattice to integers: a focus of
            // (3.7, 0, -2.4) gives a centre of (3, 0, -2).
            var center = new Vector3((int)m_focusPoint.x,0, (int)m_focusPoint.z);

            for (int i = 0; i < m_numWidth; i++)
            {
                var line = m_curList[i];
                // With width 100 and centre (3, -2), i = 5 gives a vertical line from (8, 98) to
                // (8, -102).
                setMatAndPos(line, center.x + i, center.z + m_numWidth,   center.x + i, center.z - m_numWidth);
                line = m_curList[i + m_numWidth];
                // Horizontal line at z = centre.z + i, spanning from centre.x + m_numWidth to
                // centre.x - m_numWidth.
                setMatAndPos(line, center.x + m_numWidth, center.z + i,   center.x - m_numWidth, center.z + i);
                // The lines at i = 0 are drawn only in the first two blocks, so with width 100,
                // 400 lines exist, 398 are placed and the two spare ones are hidden.
                if (i > 0)
                {
                    line = m_curList[i + m_numWidth * 2];
                    setMatAndPos(line, center.x - i, center.z + m_numWidth,  center.x - i, center.z - m_numWidth);
                    line = m_curList[i + m_numWidth * 3];
                    setMatAndPos(line, center.x + m_numWidth, center.z - i,  center.x - m_numWidth, center.z - i);
                }
                else
                {
                    m_curList[m_numWidth * 2].gameObject.SetActive(false);
                    m_curList[m_numWidth * 3].gameObject.SetActive(false);
                }
            }

            //set mat and Pos
            void setMatAndPos(LineRenderer line, float x, float z, float x2, float z2)
            {
                // Width changes also pass the colour flag, so lines taken from the pool always get
                // the current material.
                if (isColorChange)
                {
                    //set Mat
                    Util.SetMat(line, GetMatByColor(m_lineColor));
                }
                //set Pos
                if (isPosChange)
                {
                    // Both endpoints lie at height 0.
                    line.SetPositions(new Vector3[] { new Vector3(x, 0, z), new Vector3(x2, 0, z2) });
                }
            }
        }
    }
}
