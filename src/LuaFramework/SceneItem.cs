/*
 * Unity component for one placed item in the scene editor. Awake wires up child renderers and a
 * ClickableBehaviour whose callbacks show the footprint grid on click and drive dragging.
 * SetPlaceInfo must come first: it hands the item's DynamicItemInfo to SetInfo, and Refresh then
 * sizes the grid, builds the model and collider, and draws the enter cells. During a drag, each
 * footprint cell is checked with SceneMgr.IsValidPosToPlace and coloured green or red; drag end
 * either commits the cell to the PlaceItemInfo or snaps back. UpdateBrush and ApplyBrush paint
 * brush cells while remembering the colours to restore.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

namespace LuaFramework
{
    public class SceneItem : MonoBehaviour
    {    
        GridSparseRenderer m_sparseGridRenderer;
        GridRenderer m_gridRenderer;
        Transform m_modelParent;
        GameObject m_model;
        ItemInfo m_info;
        Brush m_brush;
        GridColor m_brushColor;
        PlaceItemInfo m_placeInfo;
        List<GridColor> m_tmpBrushColors = new List<GridColor>();
        ClickableBehaviour m_clicker;

        //拖动相关信息
        Vector2 m_dragStartMousePos;
        Vector2 m_dragStartSelfPos;
        Vector2 m_dragCurSelfPos;
        bool m_isDragValidNow;

        bool m_isShowDoor = true;
        bool m_isShowEnter = true;

        void Awake()
        {
            // 绑定
            m_sparseGridRenderer = this.transform.Find("EnterGrid").gameObject.AddComponent<GridSparseRenderer>();
            // EnterGrid is deactivated here and reactivated further down, so it ends Awake active.
            m_sparseGridRenderer.gameObject.SetActive(false);

            //最上层区域
            m_gridRenderer = this.transform.Find("Grid").gameObject
                .AddComponent<GridRenderer>();
            // The footprint grid stays hidden until OnClickSelf shows it.
            m_gridRenderer.gameObject.SetActive(false);
            m_modelParent = this.transform.Find("Model");
            this.transform.Find("Coord").gameObject.SetActive(true);
            this.transform.Find("EnterGrid").gameObject.SetActive(true);
            m_brushColor = GridColor.Red;
            m_brush = new Brush();
            m_brush.TargetGridRenderer = m_gridRenderer;

            // The clicker drives selection and dragging; OnGetDragParam returns this component as
            // its extra parameter.
            m_clicker = gameObject.AddComponent<ClickableBehaviour>();
            m_clicker.OnCancleClickCallBack = OnCancleClickSelf;
            m_clicker.OnClickCallBack = OnClickSelf;
            m_clicker.OnDragEndCallBack = OnDragEnd;
            m_clicker.OnDragStartCallBack = OnDragStart;
            m_clicker.OnDragUpdateCallback = OnDragUpdate;
            m_clicker.OnGetOtherParamCallback = OnGetDragParam;
        }

        public void Refresh()
        {
            // m_info must already be set. ReSize writes its own sizes back, which only matters for
            // resizing the grid renderer.
            ReSize(m_info.XSize, m_info.ZSize);

            RefreshModel();
            RefreshDoor();
            RefreshEnter();
        }
        bool IsCanDragNow
        {
            get
            {
                return m_clicker.IsCanDrag();
            }
            set
            {
                m_clicker.SetIsCanDrag(value);
            }
        }

        void OnCancleClickSelf()
        {
            ShowGrid(false);
        }

        object OnGetDragParam()
        {
            return this;
        }

        void OnClickSelf()
        {
            ShowGrid(true);
        }

        void OnDragStart(Vector2 wordPos)
        {
            m_dragStartMousePos = wordPos;
            // Stores local x and z in a Vector2, so y here holds z.
            m_dragStartSelfPos = new Vector2(this.transform.localPosition.x, transform.localPosition.z);
        }

        void OnDragEnd()
        {
            ShowGrid(false);
            // A drag judged invalid snaps the transform back; a valid one keeps the transform and
            // writes the cell to the PlaceItemInfo.
            if (!m_isDragValidNow)
            {
                this.transform.localPosition = new Vector3(m_dragStartSelfPos.x, 0, m_dragStartSelfPos.y);
            }
            else
            {
                m_placeInfo.Pos = m_dragCurSelfPos;
            }
        }

        void OnDragUpdate(Vector2 wordPos)
        {
            // Example: a start of (3,4) with the mouse moved by (1.6,-0.4) gives (4.6,3.6), which
            // snaps to (5,4). Mathf.Round returns the even integer for values ending in .5.
            Vector2 deltaPos = wordPos - m_dragStartMousePos;
            m_dragCurSelfPos = m_dragStartSelfPos + deltaPos;
            m_dragCurSelfPos = new Vector2(Mathf.Round(m_dragCurSelfPos.x), Mathf.Round(m_dragCurSelfPos.y));
            this.transform.localPosition = new Vector3(m_dragCurSelfPos.x, 0, m_dragCurSelfPos.y);

            // Assumed valid until any footprint cell fails, but every cell is still coloured.
            m_isDragValidNow = true;
            //根据合法区域计算放置处是否合法，合法为绿色，非法为红色
            for (int i = 0; i < m_info.XSize; i++)
            {
                for (int j = 0; j < m_info.ZSize; j++)
                {
                    // The position is snapped to whole cells above, so the int cast is exact.
                    int indexX = (int)m_dragCurSelfPos.x + i;
                    int indexZ = (int)m_dragCurSelfPos.y + j;
                    // The item's own UID is passed so its own footprint does not count as a
                    // collision.
                    bool isValid = SceneMgr.Instance.IsValidPosToPlace(m_placeInfo.TestRegionArr, m_placeInfo.UID, indexX, indexZ);
                    if (!isValid)
                    {
                        m_isDragValidNow = false;
                        m_gridRenderer.SetGridColor(i, j, GridColor.Red);
                    }
                    else
                    {
                        m_gridRenderer.SetGridColor(i, j, GridColor.Green);
                    }
                }
            }
        }

        public IClickable GetClickable()
        {
            return m_clicker;
        }

        public void RefreshModel()
        {
            // With no Model, the rotation offset and collider below are also left untouched.
            if (string.IsNullOrEmpty(m_info.Model))
            {
                return;
            }

            // Turns an asset path into a Resources path; for example,
            // Assets/Resources/BuildingPrefabs/Model/Tree.prefab becomes
            // BuildingPrefabs/Model/Tree.
            string modelName = m_info.Model.Replace("Assets/Resources/", string.Empty).Replace(".prefab", string.Empty);
            // The model is rebuilt only when its stored name differs; the name is set to modelName
            // below so this check works.
            if (m_model == null || (m_model != null && m_model.name != modelName))
            {
                if (m_model != null)
                {
                    DestroyImmediate(m_model);
                }
                //先放资源，再实例化
                string path = modelName;
                // Bare names get the model folder prefix, but the object keeps the unprefixed
                // name.
                if (modelName.IndexOf("BuildingPrefabs/Model/") == -1)
                {
                    path = "BuildingPrefabs/Model/" + modelName;
                }

                Object obj = Resources.Load(path);
                GameObject model = Instantiate(obj) as GameObject;
                model.name = modelName;
                model.transform.parent = m_modelParent;
                model.transform.localPosition = m_info.ModelPos;
                model.transform.localEulerAngles = m_info.ModelRotate;
                model.transform.localScale = m_info.ModelScale;
                m_model = model;
            }

            //旋转model，model是一个组，这里 model的动态旋转只是每次旋转一点点，但是自己并没有变
            //顺时针之后，以中心点为据，以models组的方式，旋转x,z
            if (m_placeInfo != null)
            {
                if (m_placeInfo.Rotate != 0)
                {
                    // The parent turns about Y and shifts so the rotated model stays inside the
                    // footprint that starts at the origin. Offsets use DynamicItemInfo, whose
                    // sizes are already swapped at 90 and 270: 90 shifts by ZSize along z, 180 by
                    // both sizes, and any other non-zero value by XSize along x.
                    this.m_modelParent.transform.localEulerAngles = new Vector3(0, m_placeInfo.Rotate, 0);
                    if (m_placeInfo.Rotate == 90)
                    {
                        this.m_modelParent.transform.localPosition = new Vector3(0, 0, m_placeInfo.DynamicItemInfo.ZSize);
                    }
                    else if (m_placeInfo.Rotate == 180)
                    {
                        this.m_modelParent.transform.localPosition = new Vector3(m_placeInfo.DynamicItemInfo.XSize, 0, m_placeInfo.DynamicItemInfo.ZSize);
                    }
                    else
                    {
                        this.m_modelParent.transform.localPosition = new Vector3(m_placeInfo.DynamicItemInfo.XSize, 0, 0);
                    }
                }
                else
                {
                    this.m_modelParent.transform.localEulerAngles = Vector3.zero;
                    this.m_modelParent.transform.localPosition = Vector3.zero;
                }
            }

            //碰撞盒子
            BoxCollider collider = this.gameObject.GetComponent<BoxCollider>();
            // A fresh collider replaces any old one so its bounds start from the current
            // transform.
            if (collider)
            {
                DestroyImmediate(collider);
            }
            collider = this.gameObject.AddComponent<BoxCollider>();
            Bounds bound = collider.bounds;

            //创建一个新的碰撞盒子，包含组的信息
            bound.Encapsulate(Util.GetGameObjectBounds(m_model));
            collider.bounds.SetMinMax(bound.min, bound.max);
            // Bounds are in world space, so the center is converted into local space for the
            // collider.
            collider.center = collider.transform.InverseTransformPoint(bound.center);
            collider.size = bound.size;
            this.gameObject.layer = LayerMask.NameToLayer("Clickable");

        }

        public void RefreshDoor()
        {

        }

        public void RefreshEnter()
        {
            // When enter cells are hidden, the renderer keeps whatever it last showed.
            if (!m_isShowEnter)
            {
                return;
            }

            // Cleared first so removed entries disappear; each entry's coordinates are truncated
            // to ints.
            m_sparseGridRenderer.ClearAll();
            List<Vector2> enterPosList = m_info.EnterList;
            if (enterPosList != null && enterPosList.Count > 0)
            {
                foreach (var pos in enterPosList)
                {
                    m_sparseGridRenderer.AddGrid((int)pos.x, (int)pos.y);
                }
            }
        }
        public GameObject GetModel()
        {
            return m_model;
        }

        public void SetPos(Vector2 pos)
        {
            transform.localPosition = new Vector3(pos.x, 0, pos.y);
        }

        public void ReSize(int x, int z)
        {
            // m_info can be the PlaceItemInfo's cached ItemInfo, so this writes into that shared
            // object.
            m_info.XSize = x;
            m_info.ZSize = z;
            //设置长宽
            m_gridRenderer.ReSize(x, z);
        }

        public void SetInfo(ItemInfo info)
        {
            m_info = info;
            Refresh();
        }

        public void SetPlaceInfo(PlaceItemInfo info)
        {
            m_placeInfo = info;
            // DynamicItemInfo is passed by reference, so later ReSize and EnterList edits change
            // the PlaceItemInfo's cached info.
            ItemInfo dynamicInfo = m_placeInfo.DynamicItemInfo;
            m_gridRenderer.TheGridType = GridType.Top;
            m_gridRenderer.ReSize(dynamicInfo.XSize, dynamicInfo.ZSize);
            this.gameObject.name = info.UID.ToString();
            SetInfo(dynamicInfo);
        }

        public PlaceItemInfo GetPlaceInfo()
        {
            return m_placeInfo;
        }

        public bool RotateClockWise()
        {
            // Example: 270 + 90 = 360, which wraps to 0.
            int rotateValue = m_placeInfo.Rotate;
            rotateValue += 90;
            rotateValue = rotateValue % 360;
            return this.Rotate(rotateValue);
        }

        public bool Rotate(int rotate)
        {
            // TryRotate and ApplyRotate run back to back, so no pending rotation remains and this
            // always returns true.
            m_placeInfo.TryRotate(rotate);
            m_placeInfo.ApplyRotate();
            //旋转model
            RefreshModel();

            //旋转包围盒子
            ItemInfo dynamicInfo = m_placeInfo.DynamicItemInfo;
            m_gridRenderer.ReSize(dynamicInfo.XSize, dynamicInfo.ZSize);
            return true;
        }

        public void ShowGrid(bool isShow = true)
        {
            this.m_gridRenderer.gameObject.SetActive(isShow);
        }

        public void SetBrushSize(Vector2 size)
        {
            m_brush.Size = size;
        }

        //设置选中区域的颜色
        void SetRegionColor(List<GridColor> colors, List<Vector2> region)
        {
            // Colours are paired with cells by index, and nothing is set unless both lists exist
            // and have the same length.
            if (colors != null && region != null && region.Count == colors.Count)
            {
                int index = 0;
                foreach (var pos in region)
                {
                    m_gridRenderer.SetGridColor((int)(pos.x), (int)(pos.y), colors[index]);
                    index++;
                }
            }
        }

        public void UpdateBrush(bool isShow)
        {
            //恢复上一个选中区域里的颜色
            if (m_tmpBrushColors.Count > 0)
            {
                // The brush, asked with false, supplies the region whose saved colours are
                // restored here.
                List<Vector2> lastRegion = m_brush.PickingValidGrid(false);
                SetRegionColor(m_tmpBrushColors, lastRegion);
                m_tmpBrushColors.Clear();
            }

            //设置当前区域里的颜色
            if (isShow)
            {
                List<Vector2> newRegion = m_brush.PickingValidGrid(true);
                if (newRegion != null && newRegion.Count > 0)
                {
                    for (int i = 0; i < newRegion.Count; i++)
                    {
                        //缓存颜色
                        Vector2 pos = newRegion[i];
                        // Each cell's current colour is saved before painting, in the same order
                        // the restore pass walks.
                        GridColor color = m_gridRenderer.GetColorAtPos((int)(pos.x), (int)(pos.y));
                        m_tmpBrushColors.Add(color);
                        m_gridRenderer.SetGridColor((int)(pos.x), (int)(pos.y), m_brushColor);
                    }
                }
            }

        }

        public void ApplyBrush()
        {
            // Forgetting the saved colours keeps the painted ones, because the next UpdateBrush
            // has nothing to restore.
            m_tmpBrushColors.Clear();
        }

        /// <summary>
        /// Looked up from Camera.main on first use by the enter-cell methods.
        /// </summary>
        Camera m_mainCamera;
        /// <summary>
        /// Raycasts only against the Ground layer, within 100 units. A miss leaves
        /// hitInfo.transform null and nothing is added. The hit is floored to a cell, and
        /// EnterList skips a cell it already holds.
        /// </summary>
        public void AddEnterGrid()
        {
            if (m_mainCamera == null)
            {
                m_mainCamera = Camera.main;
            }
            Vector3 mousePos = Input.mousePosition;
            Ray ray = m_mainCamera.ScreenPointToRay(mousePos);
            RaycastHit hitInfo;

            int mask = 1 << LayerMask.NameToLayer("Ground");
            Physics.Raycast(ray, out hitInfo, 100, mask);
            if (hitInfo.transform != null)
            {
                Vector3 pos = hitInfo.point;
                int x = Mathf.FloorToInt(pos.x);
                int z = Mathf.FloorToInt(pos.z);
                m_sparseGridRenderer.AddGrid(x, z);
                Vector2 posInFloat = new Vector2(x, z);
                if (m_info.EnterList.IndexOf(posInFloat) == -1)
                {
                    m_info.EnterList.Add(posInFloat);
                }
            }
        }

        public void RemoveEnterGrid()
        {
            // Mirrors AddEnterGrid: a hit at (2.7, 0, -0.3) floors to cell (2,-1), which is
            // removed from both the renderer and EnterList.
            if (m_mainCamera == null)
            {
                m_mainCamera = Camera.main;
            }
            Vector3 mousePos = Input.mousePosition;
            Ray ray = m_mainCamera.ScreenPointToRay(mousePos);
            RaycastHit hitInfo;

            int mask = 1 << LayerMask.NameToLayer("Ground");
            Physics.Raycast(ray, out hitInfo, 100, mask);
            if (hitInfo.transform != null)
            {
                Vector3 pos = hitInfo.point;
                int x = Mathf.FloorToInt(pos.x);
                int z = Mathf.FloorToInt(pos.z);
                m_sparseGridRenderer.RemoveGrid(x, z);
                Vector2 posInFloat = new Vector2(x, z);
                if (m_info.EnterList.IndexOf(posInFloat) != -1)
                {
                    m_info.EnterList.Remove(posInFloat);
                }
            }
        }
    }
}
