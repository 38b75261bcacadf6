/*
 * Records one placed item (cell position, rotation, allowed region ids) and derives its footprint
 * from the ItemMgr entry, swapping XSize and ZSize at 90 and 270 degrees. Rotation happens in two
 * steps: TryRotate builds a temporary sized copy and sets Rotate, then either ApplyRotate copies
 * it into the cached info or DropRotate restores the old Rotate. While rotating, DynamicItemInfo
 * returns the temporary copy.
 */
using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework
{
    public class PlaceItemInfo
    {
        public int UID;
        public int ConfigID;
        public int ItemUID;
        public int Rotate;
        public Vector2 Pos;
        
        /// <summary>
        /// Built lazily from Rotate on first read; after that, only ApplyRotate updates it.
        /// </summary>
        ItemInfo m_itemInfo; //仅用来缓存，展示用
        //旋转时的缓存
        ItemInfo m_tmppRotateInfo;
        bool m_isRotating = false;
        int m_oriRotate = 0;
        //合法区域
        public List<int> TestRegionArr = new List<int>();

        public PlaceItemInfo()
        {

        }
        /// <summary>
        /// Half-open footprint test. Pos (2,3) with XSize 2 and ZSize 1 covers cells (2,3) and
        /// (3,3); (4,3) is outside.
        /// </summary>
        public bool IsCollide(Vector2 inputPos)
        {
            ItemInfo info = this.DynamicItemInfo;
            if (inputPos.x >= Pos.x && inputPos.x < Pos.x + info.XSize
                && inputPos.y >= Pos.y && inputPos.y < Pos.y + info.ZSize)
            {
                return true;
            }

            return false;
        }

        public ItemInfo DynamicItemInfo
        {
            get { return m_isRotating ? m_tmppRotateInfo : OrignItemInfo; }
        }

        ItemInfo OrignItemInfo
        {
            get
            {
                if (m_itemInfo == null)
                {
                    m_itemInfo = new ItemInfo();
                    ItemInfo oriInfo = Singleton<ItemMgr>.Instance.GetItemInfo(ItemUID);
                    m_itemInfo.Copy(oriInfo);
                    if (Rotate == 90 || Rotate == 270)
                    {
                        m_itemInfo.XSize = oriInfo.ZSize;
                        m_itemInfo.ZSize = oriInfo.XSize;
                    }
                }

                return m_itemInfo;
            }
        }

        public void TryRotate(int rotate)
        {
            m_tmppRotateInfo = new ItemInfo();
            ItemInfo oriInfo = Singleton<ItemMgr>.Instance.GetItemInfo(ItemUID);
            m_tmppRotateInfo.Copy(oriInfo);
            if (rotate == 90 || rotate == 270)
            {
                m_tmppRotateInfo.XSize = oriInfo.ZSize;
                m_tmppRotateInfo.ZSize = oriInfo.XSize;
            }

            // The pre-rotation value is saved so DropRotate can restore it.
            m_oriRotate = this.Rotate;
            this.Rotate = rotate;
            m_isRotating = true;
        }

        public void ApplyRotate()
        {
            // Copies into the same object OrignItemInfo already returned, so anything holding that
            // reference sees the change.
            this.OrignItemInfo.Copy(m_tmppRotateInfo);
            m_isRotating = false;
        }
        public void DropRotate()
        {
            this.Rotate = m_oriRotate;
            m_isRotating = false;
        }
    }
}
