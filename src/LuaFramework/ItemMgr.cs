/*
 * Keeps the item table in one singleton dictionary keyed by item id. It creates, looks up and
 * deletes entries, and hands out new ids. It converts between dropdown labels and ids, and loads
 * and saves the table through SerializeUtil. Load expands each Model to a full prefab asset path
 * and save shortens it again, so in memory Model is a full path only after a load.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;

namespace LuaFramework
{
    /// <summary>
    /// 物件管理
    /// </summary>
    public class ItemMgr : Singleton<ItemMgr>
    {
        /// <summary>
        /// Item id to item; ids are unique because NewItemInfo never overwrites an existing key.
        /// </summary>
        private Dictionary<int, ItemInfo> m_itemDic = new Dictionary<int, ItemInfo>();

        public ItemMgr()
        {
        }

        /// <summary>
        /// Builds labels sorted by id in the form "id ##desc"; id 3 with desc Chair gives "3
        /// ##Chair". An empty table gives the single placeholder "-1", so a list built from the
        /// labels is never empty.
        /// </summary>
        public string[] KeyToStringArray()
        {
            if (m_itemDic.Count > 0)
            {
                List<int> keyList = m_itemDic.Keys.ToList();
                keyList.Sort();
                string[] strArr = new string[m_itemDic.Count];
                int index = 0;
                foreach (int itemKey in keyList)
                {
                    string itemName = m_itemDic[itemKey].Desc;
                    strArr[index] = itemKey.ToString() + " ##" + itemName;
                    index++;
                }
                return strArr;
            }
            else
            {
                return new string[] { "-1" };
            }
        }

        /// <summary>
        /// Reverses KeyToStringArray by splitting on " ##" and parsing the first piece: "3 ##Chair"
        /// gives 3, and the "-1" placeholder gives -1. An empty string leaves no pieces and returns
        /// -1. A non-numeric first piece returns 0, because TryParse writes 0 when it fails.
        /// </summary>
        public int StringToKey(string str)
        {
            string[] arr = new string[] { " ##" };
            string[] strArr = str.Split(arr, StringSplitOptions.RemoveEmptyEntries);
            int key = -1;
            if (strArr.Length > 0)
            {
                int.TryParse(strArr[0], out key);
            }
            return key;
        }

        /// <summary>
        /// Returns the largest id plus one, starting from a floor of 1: ids {1, 5, 3} give 6, and
        /// an empty table gives 2.
        /// </summary>
        public int GetNextNewID()
        {
            int resultID = 1;
            foreach (int uid in m_itemDic.Keys)
            {
                if (uid > resultID)
                {
                    resultID = uid;
                }
            }
            return resultID + 1;
        }

        /// <summary>
        /// An existing id returns the stored item unchanged and ignores desc, so this method cannot
        /// rename an item.
        /// </summary>
        public ItemInfo NewItemInfo(int id, string desc)
        {
            ItemInfo item = null;
            if (m_itemDic.TryGetValue(id, out item))
            {
                return item;
            }
            item = new ItemInfo();
            item.Uid = id;
            item.Desc = desc;
            m_itemDic.Add(id, item);
            return item;
        }

        public ItemInfo GetItemInfo(int id)
        {
            ItemInfo item = null;
            if (m_itemDic.TryGetValue(id, out item))
            {
                return item;
            }
            return null;
        }

        public bool DeleteItemInfo(int id)
        {
            if (m_itemDic.ContainsKey(id))
            {
                m_itemDic.Remove(id);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only after a successful read is each Model without the folder prefix turned into a full
        /// asset path; "Desk" becomes "Assets/Resources/BuildingPrefabs/Model/Desk.prefab". A Model
        /// that already holds the prefix is left alone, so loading twice does not double it.
        /// </summary>
        public bool LoadItemDatas()
        {
            bool returnValue = SerializeUtil.ReadItemConfigData(m_itemDic);
            if (returnValue == true)
            {
                foreach (ItemInfo itemInfo in m_itemDic.Values)
                {
                    if (itemInfo.Model.IndexOf("Assets/Resources/BuildingPrefabs/Model/") == -1)
                    {
                        itemInfo.Model = "Assets/Resources/BuildingPrefabs/Model/" + itemInfo.Model + ".prefab";
                    }
                }
            }
            return returnValue;
        }

        public bool SaveItemDatas()
        {
            foreach (ItemInfo itemInfo in m_itemDic.Values)
            {
                // This shortens the in-memory entries themselves, not a copy, so after a save
                // Model holds the short names until LoadItemDatas runs again. Every ".prefab" in
                // the string is removed, not just a trailing one.
                itemInfo.Model = itemInfo.Model.Replace("Assets/Resources/BuildingPrefabs/Model/", string.Empty).Replace(".prefab", string.Empty);
            }

            return SerializeUtil.WriteItemConfigData(m_itemDic);
        }
    }
}
