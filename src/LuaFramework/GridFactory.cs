/*
 * Loads two template prefabs (Normal and Top), keeps one tinted material per grid type and colour,
 * and pools the grid objects it creates, one pool per type. Init has to run before GetMatByColor,
 * NewOne or ReturnToPool, because only Init adds the per-type keys those methods index. Materials
 * are cloned from the template's shared material on first request and then reused. Returned
 * objects are deactivated under a lazily created "GridPool" object. NewOne reactivates the most
 * recently returned one but leaves it parented there, so callers reparent it.
 */
using UnityEngine;
using System.Collections.Generic;

namespace LuaFramework
{
    /// <summary>
    /// GridFactory, 为GridRender 和 GridRegionRender 提供模型渲染数据
    /// </summary>
    public class GridFactory : Singleton<GridFactory>
    {

        /// <summary>
        /// Guards Init so its body runs once per factory instance.
        /// </summary>
        private bool m_isInit;
        
        //二维平面上的grid宽高
        public const float G_WIDTH = 1f;
        /// <summary>
        /// Cell size on the XZ plane; GridRenderer and InputManager's picking use these to convert
        /// between cell indices and positions.
        /// </summary>
        public const float G_HEIGHT = 1f;
        //在Inspector 上 平铺贴图的alpha
        private static readonly float G_ALPHA = 0.26f;

        //存放未使用的
        private Transform m_poolParent;
        //存放map
        //<preType,<color,mat>>
        private Dictionary<GridType, Dictionary<GridColor, Material>> m_matAllDic = new Dictionary<GridType, Dictionary<GridColor, Material>>();
        //<preType,GameObject>
        private Dictionary<GridType, GameObject> m_tplDic = new Dictionary<GridType, GameObject>();
        //<preType,Material>
        private Dictionary<GridType, Material> m_matTplDic = new Dictionary<GridType, Material>();
        //存放
        private Dictionary<GridType, List<GameObject>> m_allPool = new Dictionary<GridType, List<GameObject>>();

        /// <summary>
        /// 使用前请初始化
        /// </summary>
        public void Init()
        {
            if (m_isInit)
            {
                return;
            }
            // Set before the loads, so if a template is missing the dictionaries stay empty and
            // later Init calls return without trying again.
            m_isInit = true;

            GameObject tpl1 = Resources.Load("CustomModels/Grid/gridTip") as GameObject;
            GameObject tpl2 = Resources.Load("CustomModels/Grid/gridTopTip") as GameObject;
            if (tpl1 == null || tpl2 == null)
            {
                Debug.LogError("GridRenderer Tpl is not Init");
                return;
            }
            // These are the prefab assets' shared materials; GetMatByColor clones them rather than
            // tinting the assets themselves.
            var mat1 = tpl1.GetComponent<Renderer>().sharedMaterial;
            var mat2 = tpl2.GetComponent<Renderer>().sharedMaterial;

            m_matTplDic[GridType.Normal] = mat1;
            m_matTplDic[GridType.Top] = mat2;
            m_tplDic[GridType.Normal] = tpl1;
            m_tplDic[GridType.Top] = tpl2;

            m_matAllDic[GridType.Normal] = new Dictionary<GridColor, Material>();
            m_matAllDic[GridType.Top] = new Dictionary<GridColor, Material>();

            m_allPool[GridType.Normal] = new List<GameObject>();
            m_allPool[GridType.Top] = new List<GameObject>();
        }

        //方法
        //得到某类Grid 上色的对象
        public Material GetMatByColor(GridColor c, GridType type = GridType.Normal)
        {
            // Throws KeyNotFoundException if Init has not filled the entry for this type.
            var dic = m_matAllDic[type];

            Material mat = null;
            if (dic.TryGetValue(c, out mat))
            {
                return mat;
            }

            //如果没有找到对应颜色的Mat， 则创建一个
            mat = Object.Instantiate<Material>(m_matTplDic[type]);
            // For example, Red with GridType.Top is named "RedTop".
            mat.name = c.ToString() + type.ToString();
            // White and any colour not in the switch keep opaque white. Green and Red get alpha
            // 0.26, and Blue stays fully opaque.
            Color target = Color.white;
            switch (c)
            {
                case GridColor.Green:
                    target = Color.green;
                    target.a = G_ALPHA;
                    break;
                case GridColor.Red:
                    target = Color.red;
                    target.a = G_ALPHA;
                    break;
                case GridColor.Blue:
                    target = Color.blue;
                    target.a = 1;
                    break;
            }
            mat.SetColor("_TintColor", target);
            // Cached, so every caller asking for the same type and colour gets the same shared
            // material instance.
            dic.Add(c, mat);

            return mat;
        }

        public GameObject NewOne(GridType type = GridType.Normal)
        {
            var list = m_allPool[type];
            if (list.Count > 0)
            {
                // Takes from the end so RemoveAt does not shift the rest of the list.
                int i = list.Count - 1;
                GameObject r = list[i];
                list.RemoveAt(i);
                r.SetActive(true);
                return r;
            }
            // A fresh instance starts at the scene root, active like its template.
            var obj = Object.Instantiate<GameObject>(m_tplDic[type]);
            return obj;
        }

        private Transform PoolParent
        {
            get
            {
                // Unity's null check is also true once the pool object has been destroyed, so a
                // new "GridPool" object is created in that case.
                if (m_poolParent == null)
                {
                    var go = new GameObject("GridPool");
                    m_poolParent = go.transform;
                }
                return m_poolParent;
            }
        }

        //回收
        public void ReturnToPool(GameObject obj, GridType type = GridType.Normal)
        {
            // The type chooses which list a later NewOne(type) draws from, so objects must be
            // returned under the type they were created with.
            var list = m_allPool[type];
            list.Add(obj);
            obj.transform.parent = PoolParent;
            obj.SetActive(false);
        }


    }

}
