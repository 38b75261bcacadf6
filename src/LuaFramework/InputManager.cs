/*
 * Drives dragging of an IClickable from the mouse. ForceDragObj starts the drag. In each Update
 * while the left button is held, the ground cell under the cursor goes to OnDragUpdate and then to
 * DragUpdateCallBack. Releasing the button ends the drag with OnDragEnd and clears the drag state.
 * OnUpdate is invoked after that in every frame. Awake stores the instance in the static Inst.
 */
using System;
using UnityEngine;

namespace LuaFramework
{
    public class InputManager : Base
    {
        #region filed
        private bool m_isRotating;
        private bool m_isDraging;
        private Vector3 m_lastPos;

        private bool m_isDragingItem;
        private bool m_isPressed;
        private float m_pressStartTime;
        private const int BEGIN_DRAG_TIME = 1;

        //参数1：last; 参数2：now
        public static System.Action<IClickable, IClickable> ClickObjCallback;
        //参数为当前物体
        public static System.Action<IClickable> DragUpdateCallBack;
        //每次Input的Update，后分发事件
        public static System.Action OnUpdate;
        #endregion
        #region Private property
        //当前拖动的物体
        private IClickable m_lastDragingObj;
        private IClickable m_lastClickObj;
        private Camera m_mainCamera;
        public static InputManager Inst = null;
        //摄像机射线经过的格子的中心点
        private Vector2 PickingGrid
        {
            get
            {
                if (m_mainCamera == null)
                {
                    m_mainCamera = Camera.main;
                }
                var screenPos = Input.mousePosition;
                Ray ray = m_mainCamera.ScreenPointToRay(screenPos);
                RaycastHit hit;
                int layer = 1 << LayerMask.NameToLayer("Ground");//地板layer
                // Hits only colliders on the "Ground" layer within 500 units of the camera.
                bool isHit = Physics.Raycast(ray, out hit, 500, layer);
                // On a miss the hit struct stays default, so its transform is null.
                if (hit.transform != null)
                {
                    Vector3 pos = hit.point;
                    // Truncation toward zero: a hit at (2.7, 0, 3.2) gives cell (2, 3), and -0.4
                    // also becomes 0.
                    return new Vector2((int)(pos.x / GridFactory.G_WIDTH), (int)(pos.z / GridFactory.G_HEIGHT));
                }

                // A miss gives (0, 0), which cannot be told apart from cell (0, 0).
                return Vector2.zero;
            }
        }
        //射线碰撞到的Object，约定为可操作对象
        private IClickable PickingObject
        {
            get
            {
                return null;
            }
        }
        #endregion

        private void Awake()
        {
            Inst = this;
        }
        private void Update()
        {
            // A drag started by ForceDragObj follows the cell under the mouse while the button is
            // held, and ends on release.
            if (m_isDragingItem)
            {
                if (Input.GetMouseButton(0))
                {
                    // Called every frame the button is held, even if the cursor stays in the same
                    // cell.
                    m_lastDragingObj.OnDragUpdate(PickingGrid);
                    if (DragUpdateCallBack != null)
                        DragUpdateCallBack.Invoke(m_lastDragingObj);
                }
                else
                {
                    m_lastDragingObj.OnDragEnd();
                    m_isPressed = false;
                    m_isDragingItem = false;
                    m_lastDragingObj = null;
                }
            }
            if (OnUpdate != null)
                OnUpdate.Invoke();
        }


        public void ForceDragObj(IClickable obj, Vector2 startDragPos)
        {
            if (obj == null)
            {
                return;
            }
            // The previously clicked object is told its click is cancelled when a different object
            // starts dragging.
            if (m_lastClickObj != null && m_lastClickObj != obj)
            {
                m_lastClickObj.OnCancleClick();
            }
            m_isPressed = true;
            m_isDragingItem = true;
            m_lastClickObj = obj;
            m_lastDragingObj = obj;
            // OnClick runs before OnDragStart, and Update's drag handling starts from the next
            // frame.
            obj.OnClick();
            obj.OnDragStart(startDragPos);
        }
    }
}
