/*
 * Shows the cells listed in a RegionInfo's SolidSet as pooled grid objects, one per position. Each
 * object is tinted with InitColor, using the material family picked by GridShowType. SetInfo only
 * stores the info, so ResetGrid has to be called to display it. ResetGrid first returns every
 * current object to the pool and then rebuilds. AddGrid and DeleteGrid change both SolidSet and
 * the shown objects. m_renderDic maps each position to its object so that one position never gets
 * two objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace LuaFramework
{
    public class GridRegionRenderer : MonoBehaviour
    {

        [SerializeField]
        private GridColor m_initColor;
        [SerializeField]
        private GridType m_gridShowType;
        /// <summary>
        /// Materials are applied only when a cell object is created, so a colour or type change has
        /// to rebuild every cell.
        /// </summary>
        public GridColor InitColor
        {
            get { return m_initColor; }
            set {
                GridColor oldValue = m_initColor;
                m_initColor = value;
                if(oldValue != m_initColor)
                {
                    ResetGrid();
                }
            }
        }
        public GridType GridShowType
        {
            get { return m_gridShowType; }
            set
            {
                GridType oldValue = m_gridShowType;
                m_gridShowType = value;
                if (oldValue != m_gridShowType)
                {
                    ResetGrid();
                }
            }
        }
        
        //methods
        [ContextMenu("Execute")]
        private void Execute()
        {
            ResetGrid();
        }

        //重置格子
        public void ResetGrid()
        {
            //还原掉原来的格子
            foreach (var kv in m_renderDic)
            {
                // Always the Normal pool, which matches NewOne(GridType.Normal) in
                // AddGridRenderer; GridShowType only picks the material.
                Singleton<GridFactory>.Instance.ReturnToPool(kv.Value, GridType.Normal);
            }
            // Cleared after the loop, since changing the dictionary inside the foreach would
            // throw.
            m_renderDic.Clear();

            if (m_info == null)
            {
                // Without info the region is left empty.
                return;
            }
            //生成新的格子
            foreach (var pos in m_info.SolidSet)
            {
                AddGridRenderer(pos);
            }
        }


        //new GridRenderer
        private void AddGridRenderer(Vector2 pos)
        {
            if (!m_renderDic.ContainsKey(pos))
            {
                var obj = Singleton<GridFactory>.Instance.NewOne(GridType.Normal);
                m_renderDic.Add(pos, obj);
                //初始化 物体
                obj.transform.parent = transform;
                obj.transform.localScale = Vector3.one;
                // Cell (2, 3) is centred at local (2.5, 0, 3.5).
                obj.transform.localPosition = new Vector3(pos.x + 0.5f, 0, pos.y + 0.5f);

                Material mat = Singleton<GridFactory>.Instance.GetMatByColor(m_initColor, m_gridShowType);
                Util.SetMat(obj.GetComponent<Renderer>(), mat);
            }
        }

        //delete GridRenderer
        private void DeleteGridRenderer(Vector2 pos)
        {
            if (m_renderDic.ContainsKey(pos))
            {
                var obj = m_renderDic[pos];
                Singleton<GridFactory>.Instance.ReturnToPool(obj, GridType.Normal);
                m_renderDic.Remove(pos);
            }
        }

        private Dictionary<Vector2, GameObject> m_renderDic = new Dictionary<Vector2, GameObject>();
        /// <summary>
        /// SetInfo stores the reference, so AddGrid and DeleteGrid change the caller's SolidSet
        /// directly.
        /// </summary>
        private RegionInfo m_info;

        //传入配置的格子数据
        public void SetInfo(RegionInfo info)
        {
            m_info = info;
        }

        //添加格子,自动改变srcData
        public void AddGrid(Vector2 pos)
        {
            if(m_info == null)
            {
                return;
            }
            //change srcData
            if (!m_info.SolidSet.Contains(pos))
            {
                // Adding only when absent keeps SolidSet free of duplicate entries.
                m_info.SolidSet.Add(pos);
            }
            //change render
            AddGridRenderer(pos);
        }
        //删除格子,自动改变srcData
        public bool DeleteGrid(Vector2 pos)
        {
            if(m_info == null)
            {
                return false;
            }
            if (m_info.SolidSet.Contains(pos))
            {
                m_info.SolidSet.Remove(pos);
            }
            DeleteGridRenderer(pos);
            // Returns true whenever info is set, even if the position was not in the region.
            return true;
        }

        public bool HasGrid(Vector2 pos)
        {
            if(m_info == null)
            {
                return false;
            }

            // True if the position is in the data or has an object shown, so a cell added before a
            // ResetGrid still counts.
            return m_info.SolidSet.Contains(pos) || m_renderDic.ContainsKey(pos);
        }
    }
}
