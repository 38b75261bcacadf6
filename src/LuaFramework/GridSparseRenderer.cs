/*
 * Shows any set of grid cells, each as a pooled grid object keyed by integer cell position in
 * m_gridDic. AddGrid does nothing for a position that is already present. RemoveGrid and ClearAll
 * return objects to GridFactory's Normal pool. TheGridType picks the material family used for
 * tinting.
 */
using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework
{
    //可设置每个Grid的颜色
    public class GridSparseRenderer : MonoBehaviour
    {
        public GridType TheGridType;
        //初始化时赋予的颜色
        private GridColor m_initColor = GridColor.Blue;
        /// <summary>
        /// Changing this affects only cells added afterwards; existing cells keep their material.
        /// </summary>
        public GridColor InitColor { get { return m_initColor; } set { m_initColor = value; } }
        //每个Grid的颜色数据
        //key : position
        //value : GridInfo
        private Dictionary<Vector2, SparseGrid> m_gridDic = new Dictionary<Vector2,SparseGrid>();
        //清空所有grid      
        public void ClearAll()
        {
            foreach(var r in m_gridDic.Values)
            {
                // Returned to the Normal pool, matching NewOne(GridType.Normal) in AddGrid.
                Singleton<GridFactory>.Instance.ReturnToPool(r.TheRenderer.gameObject, GridType.Normal);
            }
            m_gridDic.Clear();
        }
        //添加一个grid
        public void AddGrid(int xGrid,int zGrid){
            // Positions built from ints compare exactly, so the same cell always maps to the same
            // key.
            var pos = new Vector2(xGrid,zGrid);
            if(!m_gridDic.ContainsKey(pos)){
                SparseGrid sp = new SparseGrid();
                sp.Color = m_initColor;
                sp.Pos = pos;

                var obj = Singleton<GridFactory>.Instance.NewOne(GridType.Normal);
                obj.transform.parent = transform;
                obj.transform.localScale = Vector3.one;
                // Centred in its cell: (2, 3) sits at local (2.5, 0, 3.5).
                obj.transform.localPosition = new Vector3(xGrid + 0.5f, 0, zGrid + 0.5f);
                var renderer = obj.GetComponent<Renderer>();
                Util.SetMat(renderer, Singleton<GridFactory>.Instance.GetMatByColor(m_initColor, TheGridType));
                sp.TheRenderer = renderer;
     
                m_gridDic[pos] = sp;
            }
        }
        //删除一个grid
        public void RemoveGrid(int xGrid,int zGrid)
        {
            var pos = new Vector2(xGrid, zGrid);
            if(m_gridDic.ContainsKey(pos)){
                var grid = m_gridDic[pos];
                Singleton<GridFactory>.Instance.ReturnToPool(grid.TheRenderer.gameObject,GridType.Normal);
                m_gridDic.Remove(pos);
            }
        }
        //设置某个格子的颜色
        public void SetGridColor(int xGrid,int zGrid,GridColor c)
        {
            var pos = new Vector2(xGrid, zGrid);
            if (m_gridDic.ContainsKey(pos))
            {
                var grid = m_gridDic[pos];
                // Only the material changes; the entry's Color field keeps the colour set in
                // AddGrid, and positions with no cell are ignored.
                Util.SetMat(grid.TheRenderer, Singleton<GridFactory>.Instance.GetMatByColor(c,TheGridType));
            }
        }


        /// <summary>
        /// Per-cell record of the renderer, its colour and its position.
        /// </summary>
        private class SparseGrid
        {
            public Renderer TheRenderer;
            public GridColor Color;
            public Vector2 Pos;
        }
    }
}
