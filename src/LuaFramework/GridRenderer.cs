/*
 * Fills a NumWidth by NumHeight rectangle with one pooled grid object per cell and records each
 * cell's colour. m_gridList and m_colorList are parallel row-major lists: cell (x, z) lives at
 * index z * NumWidth + x. ResetGrid returns every object to the pool and rebuilds both lists from
 * InitColor, so any resize or InitColor change discards per-cell colours. The GameObject overloads
 * find a cell by searching m_gridList linearly.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework
{

    /// <summary>
    /// 渲染GridPool中的cube， 并方便地管理颜色
    ///     AddGrid
    ///     SetGridColor
    ///     并提供 根据GameObject 得到 像素的位置 的方法
    ///     提供 根据像素位置得到image上的颜色值方法
    ///     
    /// </summary>
    public class GridRenderer : MonoBehaviour
    {

        [SerializeField]
        private int         m_numWidth;
        [SerializeField]
        private int         m_numHeight;

        /// <summary>
        /// Chooses only the material family; cell objects always come from and go back to the
        /// Normal pool.
        /// </summary>
        public GridType     TheGridType;

        [SerializeField]
        private GridColor   m_initColor = GridColor.Green;

        /// <summary>
        /// With width 4, the renderer for cell (1, 2) is at index 9, and m_colorList[9] holds its
        /// colour.
        /// </summary>
        private List<Renderer>  m_gridList  = new List<Renderer>();
        private List<GridColor> m_colorList = new List<GridColor>();


      
        public int NumWidth
        {
            get { return m_numWidth; }
            // Unlike ReSize, these setters rebuild even when the value is unchanged and do not
            // reject zero or negative counts. Such a count leaves the grid empty and logs an
            // error.
            set {
                m_numWidth = value;
                ResetGrid();
            }
        }
        public int NumHeight
        {
            get { return m_numHeight; }
            set {
                m_numHeight = value;
                ResetGrid();
            }
        }

        public GridColor InitColor
        {
            get { return m_initColor; }
            set {
                m_initColor = value;
                ResetGrid();
            }
        }



        [ContextMenu("Execute")]
        private void Execute()
        {
            ResetGrid();
        }

        public void ReSize(int numW,int numH)
        {
            // Non-positive sizes are ignored without a message, and the current grid is kept.
            if(numW <= 0 || numH <= 0)
            {
                return;
            }
            if(numW == m_numWidth && numH == m_numHeight)
            {
                return;
            }
            m_numWidth = numW;
            m_numHeight = numH;
            ResetGrid();
        }

        public void SetGridColor(int xGrid,int zGrid,GridColor c)
        {
            // The bounds check matters because the flat index would otherwise wrap: x = NumWidth
            // at z = 0 would hit cell (0, 1).
            if(xGrid < 0 || xGrid >= NumWidth || zGrid < 0 || zGrid >= NumHeight)
            {
                return;
            }

            int index = zGrid * NumWidth + xGrid;
            var r = m_gridList[index];
            Util.SetMat(r, Singleton<GridFactory>.Instance.GetMatByColor(c,TheGridType));
            // Keeps the colour list in step with the materials so GetColorAtPos reports the new
            // colour.
            m_colorList[index] = c;
        }

        public void SetGridColor(GameObject obj,GridColor c)
        {
            if(obj == null)
            {
                return;
            }

            var r = obj.GetComponent<Renderer>();
            if(r == null)
            {
                return;
            }

            // Returns -1 for objects that are not cells of this grid, which are then ignored.
            int i = m_gridList.IndexOf(r);
            if(i == -1)
            {
                return;
            }
            Util.SetMat(r, Singleton<GridFactory>.Instance.GetMatByColor(c,TheGridType));

            m_colorList[i] = c;
        }

        //获取某个位置上的颜色
        public GridColor GetColorAtPos(int xGrid,int zGrid)
        {
            // Only the flat index is range-checked, so with width 4 the call (5, 0) reads cell (1,
            // 1). An index outside the list returns White.
            int index = zGrid * NumWidth + xGrid;

            if (index >= 0 && index < m_colorList.Count)
            {
                return m_colorList[index];
            }
            return GridColor.White;
        }

        public void GetObjGridPos(GameObject obj,out int xGrid,out int zGrid)
        {
            // Both outputs stay -1 when the object is not a cell of this grid.
            xGrid = -1;
            zGrid = -1;
            if(obj == null)
            {
                return;
            }

            var r = obj.GetComponent<Renderer>();
            if (r == null)
            {
                return;
            }

            int i = m_gridList.IndexOf(r);
            if (i == -1)
            {
                return;
            }

            // Inverse of the flat index: i = 9 with width 4 gives z = 2 and x = 1.
            zGrid = i / NumWidth;
            xGrid = i % NumWidth;
        }

        public void ResetGrid()
        {
            foreach (var r in m_gridList)
            {
                Singleton<GridFactory>.Instance.ReturnToPool(r.gameObject, GridType.Normal);
            }
            m_gridList.Clear();
            m_colorList.Clear();

            if (NumWidth > 0 && NumHeight > 0)
            {
                for (int z = 0; z < NumHeight; z++)
                {
                    for (int x = 0; x < NumWidth; x++)
                    {
                        var obj = Singleton<GridFactory>.Instance.NewOne(GridType.Normal);
                        obj.transform.parent = transform;
                        obj.transform.localScale = Vector3.one;
                        // With G_WIDTH 1, cell (2, 3) is centred at (2.5, 0, 3.5); the half-cell
                        // offset is fixed and not scaled by the cell size.
                        obj.transform.localPosition = new Vector3(x * GridFactory.G_WIDTH + 0.5f, 0, z * GridFactory.G_HEIGHT + 0.5f);

                        var r = obj.GetComponent<Renderer>();
                        Util.SetMat(r, Singleton<GridFactory>.Instance.GetMatByColor(m_initColor, TheGridType));
                        m_gridList.Add(r);
                        m_colorList.Add(m_initColor);
                    }
                }
            }
            else
            {
                Debug.LogError("GridRenderer Invalid numWidth or numHeight! W = " + NumWidth  + ", H = " + NumHeight);
            }
        }

        private void Start()
        {
            // Builds from the Inspector values. Later size or colour changes rebuild through the
            // setters or ReSize.
            ResetGrid();
        }
    }

}
