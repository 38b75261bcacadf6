/*
 * Shows a whole grid with one pooled object: it scales this object to NumWidth by NumHeight and
 * tiles the material's texture once per cell. Start takes a Normal object from GridFactory, gives
 * it a private copy of the factory material for m_initColor, and calls ResetGrid. Before Start,
 * the setters only store their values. OnEnable and OnDisable pass this component's active state
 * on to that child object.
 */
using UnityEngine;

namespace LuaFramework
{
    public class GridPlane : MonoBehaviour
    {
        //grid 数量
        [SerializeField]
        private int             m_numWidth;
        [SerializeField]
        private int             m_numHeight;

        //第一次设置颜色
        [SerializeField]
        private GridColor       m_initColor = GridColor.Green;

        //checker
        private bool m_isColorChange;
        private Renderer m_renderer;
        /// <summary>
        /// A private copy, so changing its texture scale affects only this plane and not the shared
        /// factory material.
        /// </summary>
        private Material        m_mat;
        public int  NumWidth
        {
            get { return m_numWidth; }
            set {
                int oldValue = m_numWidth; 
                m_numWidth = value;
                if (oldValue != m_numWidth)
                {
                    ResetGrid();
                }
            }
        }
        public int NumHeight
        {
            get { return m_numHeight; }
            set {
                int oldValue = m_numHeight;
                m_numHeight = value;
                if (oldValue != m_numHeight)
                {
                    ResetGrid();
                }
            }
        }

        public GridColor InitColor
        {
            get { return m_initColor; }
            set { 
                if(m_initColor != value)
                {
                    // The flag is true only during the ResetGrid call below. ResetGrid runs even
                    // when the colour is unchanged, which reapplies the size.
                    m_isColorChange = true;
                }
                m_initColor = value;
                ResetGrid();
                // Cleared so that later size changes reuse the material instead of rebuilding it.
                m_isColorChange = false;
            }
        }

        private void Start()
        {
            Singleton<GridFactory>.Instance.Init();
            var obj = Singleton<GridFactory>.Instance.NewOne(GridType.Normal);
            obj.transform.parent = transform;
            obj.transform.localScale = Vector3.one;
            obj.transform.localPosition = Vector3.zero;
            m_renderer = obj.GetComponent<Renderer>();
            var srcMat = Singleton<GridFactory>.Instance.GetMatByColor(m_initColor);
            // Copied for the same reason as m_mat: tiling is set per plane.
            m_mat = new Material(srcMat);
            ResetGrid();
        }

        private void OnDisable()
        {
            if(m_renderer != null)
            {
                m_renderer.gameObject.SetActive(false);
            }
        }

        private void OnEnable()
        {
            if (m_renderer != null)
            {
                m_renderer.gameObject.SetActive(true);
            }
        }

        [ContextMenu("Execute")]
        private void Execute()
        {
            ResetGrid();
        }

        private void ResetGrid()
        {
            // Before Start there is no material yet; Start applies the size and colour set so far.
            if (m_mat == null)
            {
                return;
            }
            // The child sits at local origin with unit scale, so scaling this object stretches it
            // by the cell counts.
            transform.localScale = new Vector3(m_numWidth, 1, m_numHeight);
            // The centre sits mid-grid: a width of 5 puts it at 2.5.
            transform.localPosition = new Vector3(NumWidth / 2f,0, NumHeight / 2f);
            if (m_isColorChange)
            {
                //set Mat
                if(m_mat != null)
                {
                    // Destroys the old private copy before replacing it, so it does not stay
                    // behind unreferenced.
                    GameObject.DestroyImmediate(m_mat);
                }
                var srcMat = Singleton<GridFactory>.Instance.GetMatByColor(m_initColor);
                m_mat = new Material(srcMat);
            }
            // A 4 by 3 grid repeats the texture 4 times across X and 3 times along Z.
            m_mat.mainTextureScale = new Vector2(m_numWidth, m_numHeight);
            Util.SetMat(m_renderer, m_mat);
        }

    }



}
