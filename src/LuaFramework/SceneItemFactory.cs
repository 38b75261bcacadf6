/*
 * Creates SceneItem objects from one template prefab and recycles them through a pool. CreateItem
 * gets placement data from SceneMgr, then reuses a pooled object or instantiates the template
 * under a shared parent, and passes the data to the item. ReturnItem deactivates an item and puts
 * it back for the next CreateItem call.
 */
using UnityEngine;
using System.Collections.Generic;

namespace LuaFramework
{
    /// <summary>
    /// SceneItem工场
    /// </summary>
    public class SceneItemFactory : Singleton<SceneItemFactory>
    {
        GameObject m_tpl = null;
        Transform m_parent = null;
        List<SceneItem> m_pool = new List<SceneItem>();

        public SceneItemFactory()
        {
            // Loaded once when the singleton is built; CreateItem instantiates this template
            // whenever the pool is empty.
            m_tpl = Resources.Load("CustomModels/Item/Item") as GameObject;
        }

        /// <summary>
        /// Created lazily and created again if the parent object has been destroyed, since Unity's
        /// null check is true for destroyed objects.
        /// </summary>
        Transform ParentTransform
        {
            get
            {
                if (m_parent == null)
                {
                    GameObject parentObj = new GameObject("SceneItemParent");
                    m_parent = parentObj.transform;
                }
                return m_parent;
            }
        }

        /// <summary>
        /// An unknown uid returns null before the pool is touched. A reused item keeps its earlier
        /// parent and transform; only new instances get scale reset to one and position to zero.
        /// </summary>
        public SceneItem CreateItem(int uid)
        {
            PlaceItemInfo placeInfo = SceneMgr.Instance.GetPlacingItemInfo(uid);
            if (placeInfo == null)
                return null;

            SceneItem inst = null;
            // Drops pool entries whose objects were destroyed while inactive, so the reuse branch
            // never hands out a destroyed object.
            m_pool.RemoveAll(pooled => pooled == null);
            if (m_pool.Count > 0)
            {
                // Takes from the end, so the most recently returned item is reused first.
                int lastIndex = m_pool.Count - 1;
                inst = m_pool[lastIndex];
                m_pool.RemoveAt(lastIndex);
                inst.gameObject.SetActive(true);
            }
            else
            {
                GameObject tplInst = GameObject.Instantiate(m_tpl);
                tplInst.transform.parent = ParentTransform;
                tplInst.transform.localScale = Vector3.one;
                tplInst.transform.localPosition = Vector3.zero;

                inst = tplInst.AddComponent<SceneItem>();
            }
            // Both the reused and the new branch end here, so each item gets the current placement
            // data.
            inst.SetPlaceInfo(placeInfo);
            return inst;
        }

        /// <summary>
        /// The pool does not check for duplicates, so each item must be returned only once, or two
        /// CreateItem calls could hand out the same object.
        /// </summary>
        public void ReturnItem(SceneItem item)
        {
            m_pool.Add(item);
            item.gameObject.SetActive(false);
        }
    }
}
