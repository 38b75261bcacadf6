/*
 * Singleton that edits the current SceneInfo: regions, placed items, layer cells and grid size,
 * plus save and load. SetSceneInfo or LoadAllData must run first. Most methods log and return -1,
 * false or null when no scene is set, but GridWidth, GridHeight, ChangeRegionID, IsValidPosToPlace
 * and GetAllPlacingItemInfo read the scene without a check. SceneItem drags call
 * IsValidPosToPlace, which combines the region cell sets with other items' footprints.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

namespace LuaFramework
{
    public class SceneMgr : Singleton<SceneMgr>
    {
        private SceneInfo m_curSceneInfo;

        public SceneMgr()
        {
        }

        /// <summary>
        /// Setting this changes only the scene's size, not each layer's; Resize updates both.
        /// </summary>
        public int GridWidth
        {
            set 
            {
                m_curSceneInfo.GridWidth = value;
            }
            get 
            {
                return m_curSceneInfo.GridWidth;
            }
        }

        public int GridHeight
        {
            set
            {
                m_curSceneInfo.GridHeight = value;
            }
            get
            {
                return m_curSceneInfo.GridHeight;
            }
        }

        // regiondic到字符串的转换
        public string[] RegionKeyToStringArray()
        {
            // Keys are sorted ascending, and each is written as the key, " ##", then Desc; for
            // example, {7: Yard, 2: Gate} gives ["2 ##Gate", "7 ##Yard"]. An empty or missing
            // scene gives ["-1"].
            if (m_curSceneInfo != null && m_curSceneInfo.RegionDic.Count > 0)
            {
                string[] keyArr = new string[m_curSceneInfo.RegionDic.Count];
                int i = 0;
                List<int> keyList = m_curSceneInfo.RegionDic.Keys.ToList();
                keyList.Sort();
                foreach (int hashKey in keyList)
                {
                    keyArr[i] = hashKey + " ##" + m_curSceneInfo.RegionDic[hashKey].Desc;
                    i++;
                }

                return keyArr;
            }

            return new string[] { "-1" };
        }

        public int RegionStringToKey(string str)
        {
            string[] splitStr = new string[] { " ##" };
            // Reverses RegionKeyToStringArray: "7 ##Yard" gives 7 and "-1" gives -1. An empty
            // string leaves no pieces and returns -1, but a first piece that does not parse
            // returns 0, because TryParse sets key to 0 on failure.
            string[] keyDescArr = str.Split(splitStr, System.StringSplitOptions.RemoveEmptyEntries);

            int key = -1;
            if (keyDescArr.Length > 0)
            {
                int.TryParse(keyDescArr[0], out key);
            }

            return key;
        }

        #region 区域记录层操作
        int NextAvailableRegionUID()
        {
            // Gaps are not reused: the result is max(1, highest key) + 1, so an empty dictionary
            // yields 2 and keys {1,5} yield 6.
            int key = 1;
            foreach (var hashKey in m_curSceneInfo.RegionDic.Keys)
            {
                if (key < hashKey)
                {
                    key = hashKey;
                }
            }

            key = key + 1;

            return key;
        }

        public int AddRegion(string desc)
        {
            if (m_curSceneInfo == null)
            {
                Debug.LogError("AddRegion Fail, m_curSceneInfo null");
                return -1;
            }

            // The new region starts with an empty SolidSet.
            RegionInfo info = new RegionInfo();
            info.UID = NextAvailableRegionUID();
            info.Desc = desc;
            m_curSceneInfo.RegionDic[info.UID] = info;

            return info.UID;
        }

        public bool ChangeRegionID(int preID, int newID)
        {
            // Renaming does not update TestRegionArr lists that name preID.
            if (!m_curSceneInfo.RegionDic.ContainsKey(preID))
            {
                return false;
            }

            // Fails when newID is already taken, which includes the case where it equals preID.
            if (m_curSceneInfo.RegionDic.ContainsKey(newID))
            {
                return false;
            }

            var obj = m_curSceneInfo.RegionDic[preID];
            // UID is updated too so it keeps matching the dictionary key.
            obj.UID = newID;
            m_curSceneInfo.RegionDic.Remove(preID);
            m_curSceneInfo.RegionDic[newID] = obj;

            return true;
        }

        public bool DeleteRegion(int uid)
        {
            if (m_curSceneInfo == null)
            {
                Debug.LogError("DeleteRegion Fail, m_curSceneInfo null");
                return false;
            }

            if (!m_curSceneInfo.RegionDic.ContainsKey(uid))
            {
                Debug.LogError("DeleteRegion Fail, 找不到信息， uid = " + uid);
                return false;
            }

            // Placed items may still list this id in TestRegionArr; IsValidPosToPlace skips ids it
            // cannot find.
            m_curSceneInfo.RegionDic.Remove(uid);

            return true;
        }

        public RegionInfo GetRegionInfo(int uid)
        {
            if (m_curSceneInfo == null)
            {
                Debug.LogError("GetRegionInfo Fail, m_curSceneInfo null");
                return null;
            }

            RegionInfo info = null;
            if (m_curSceneInfo.RegionDic.TryGetValue(uid, out info))
            {
                return info;
            }

            return null;
        }

        #endregion
        /// <summary>
        /// 切换当前场景数据
        /// </summary>
        public void SetSceneInfo(SceneInfo info)
        {
            m_curSceneInfo = info;
        }
        int NextAvailablePlaceUID()
        {
            // Same rule as NextAvailableRegionUID: max(1, highest UID) + 1.
            int key = 1;
            foreach (var hashKey in m_curSceneInfo.PlaceDic.Keys)
            {
                if (key < hashKey)
                {
                    key = hashKey;
                }
            }

            key = key + 1;

            return key;
        }

        public bool IsValidPosToPlace(List<int> validRegion, int selfPlaceItemID, int x, int z)
        {
            // A cell is valid only if some listed region holds it and no other placed item covers
            // it; an empty list or unknown ids give false. Other items are tested with
            // DynamicItemInfo, so an item mid-rotation counts with its temporary size.
            Vector2 pos = new Vector2(x, z);
            bool isValid = false;
            foreach (int regionID in validRegion)
            {
                RegionInfo info = null;
                if (m_curSceneInfo.RegionDic.TryGetValue(regionID, out info))
                {
                    if (info.SolidSet.Contains(pos))
                    {
                        isValid = true;
                        break;
                    }
                }
            }

            if (isValid)
            {
                //判断是否跟其他物体碰撞
                foreach (PlaceItemInfo placeInfo in m_curSceneInfo.PlaceDic.Values)
                {
                    if (placeInfo.UID == selfPlaceItemID)
                    {
                        continue;
                    }

                    if (placeInfo.IsCollide(pos))
                    {
                        isValid = false;
                        break;
                    }
                }
            }

            return isValid;
        }

        #region 放置物品层
        public int AddPlacingItem(int configID, int itemID, int uid = -1)
        {
            if (m_curSceneInfo == null)
            {
                Debug.LogError("AddPlacingItem Fail, m_curSceneInfo null");
                return -1;
            }
            // A uid already present is logged and returned unchanged, the same value a successful
            // add would return, and no new entry is made.
            if (m_curSceneInfo.PlaceDic.ContainsKey(uid))
            {
                Debug.LogError("AddPlacingItem Fail, uid exist");
                return uid;
            }

            ItemMgr itemMgr = Singleton<ItemMgr>.Instance;
            // The item must exist in ItemMgr, because PlaceItemInfo reads its sizes from there.
            if (itemMgr.GetItemInfo(itemID) == null)
            {
                Debug.LogError("AddPlacingItem Fail, 不存在该放置物体的配置信息，先去物品编辑器添加信息，uid = " + itemID);
                return -1;
            }

            PlaceItemInfo info = new PlaceItemInfo();
            // -1 asks for a generated UID; the new entry starts at Pos (0,0) with Rotate 0.
            info.UID = uid == -1 ? NextAvailablePlaceUID() : uid;
            info.ConfigID = configID;
            info.ItemUID = itemID;
            m_curSceneInfo.PlaceDic[info.UID] = info;

            return info.UID;
        }

        public bool DeletePlacingItem(int uid)
        {
            if (m_curSceneInfo == null)
            {
                Debug.LogError("DeletePlacingItem Fail, m_curSceneInfo null");
                return false;
            }

            if (!m_curSceneInfo.PlaceDic.ContainsKey(uid))
            {
                Debug.LogError("DeletePlacingItem Fail, 找不到信息， uid = " + uid);
                return false;
            }

            m_curSceneInfo.PlaceDic.Remove(uid);

            return true;
        }

        public PlaceItemInfo GetPlacingItemInfo(int uid)
        {
            if (m_curSceneInfo == null)
            {
                Debug.LogError("GetPlacingItemInfo Fail, m_curSceneInfo null");
                return null;
            }

            PlaceItemInfo info = null;
            if (m_curSceneInfo.PlaceDic.TryGetValue(uid, out info))
            {
                return info;
            }

            return null;
        }

        public List<PlaceItemInfo> GetAllPlacingItemInfo()
        {
            // Returns a new list, so callers may change it without touching PlaceDic.
            return m_curSceneInfo.PlaceDic.Values.ToList();
        }
        #endregion

        public void Resize(int gridWidth, int gridHeight)
        {
            if (m_curSceneInfo == null)
            {
                Debug.LogError("Resize Fail, m_curSceneInfo null");
                return;
            }

            m_curSceneInfo.GridHeight = gridHeight;
            m_curSceneInfo.GridWidth = gridWidth;

            // Every layer takes the new size, and existing SolidSet cells outside it are kept.
            foreach (LayerInfo layerInfo in m_curSceneInfo.LayerDic.Values)
            {
                layerInfo.GridHeight = gridHeight;
                layerInfo.GridWidth = gridWidth;
                layerInfo.MarkSizeChange();
            }
        }

        public void SetLayerGridIsSolid(SceneLayer layer, Vector2 pos, bool isSolid)
        {
            if (m_curSceneInfo == null)
            {
                Debug.LogError("SetLayerGridIsSolid Fail, m_curSceneInfo null");
                return;
            }

            // The indexer throws KeyNotFoundException for a layer that SceneInfo did not create.
            LayerInfo info = m_curSceneInfo.LayerDic[layer];
            if (isSolid)
            {
                // Adding a cell already present, or removing one that is absent, leaves the set
                // unchanged.
                if (!info.SolidSet.Contains(pos))
                {
                    info.SolidSet.Add(pos);
                }
            }
            else
            {
                if (info.SolidSet.Contains(pos))
                {
                    info.SolidSet.Remove(pos);
                }
            }
        }


        /// <summary>
        /// A layer missing from LayerDic throws here too, while a missing scene returns false.
        /// </summary>
        public bool IsLayerGridSolid(SceneLayer layer, Vector2 pos)
        {
            if (m_curSceneInfo == null)
            {
                Debug.LogError("IsLayerGridSolid Fail, m_curSceneInfo null");
                return false;
            }

            LayerInfo info = m_curSceneInfo.LayerDic[layer];
            if (info.SolidSet.Contains(pos))
            {
                return true;
            }

            return false;
        }

        public void SaveAllData()
        {
            if (m_curSceneInfo == null)
            {
                Debug.LogError("SaveAllData Fail, m_curSceneInfo null");
                return;
            }
            SerializeUtil.WriteSceneConfigData(m_curSceneInfo);

        }

        public void LoadAllData()
        {
            // The old scene is replaced by a new SceneInfo before SerializeUtil fills it, so
            // earlier references still point at the old data.
            m_curSceneInfo = new SceneInfo();
            SerializeUtil.ReadSceneConfigData(m_curSceneInfo);
        }
    }
}
