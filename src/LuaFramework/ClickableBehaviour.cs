/*
 * Implements IClickable by forwarding each click and drag event to a delegate field that other
 * code assigns, and skips any field left null. It also keeps two flags: whether a drag is in
 * progress, set by the drag start and end events, and whether dragging is allowed, which is only
 * stored and reported.
 */
using System;
using UnityEngine;

namespace LuaFramework
{
    public class ClickableBehaviour : MonoBehaviour, IClickable
    {
        public Action OnCancleClickCallBack;
        public Action OnClickCallBack;
        public Action<Vector2> OnDragStartCallBack;
        public Action OnDragEndCallBack;
        public Action<Vector2> OnDragUpdateCallback;
        /// <summary>
        /// GetOtherParam returns this callback's result, or null when none is assigned.
        /// </summary>
        public Func<object> OnGetOtherParamCallback;
        private bool m_isDraging;
        private bool m_isCanDragNow = true;
        public object GetOtherParam()
        {
            if (OnGetOtherParamCallback != null)
            {
                return OnGetOtherParamCallback();
            }
            return null;
        }
        public void SetIsCanDrag(bool isCanDrag)
        {
            this.m_isCanDragNow = isCanDrag;
        }
        public bool IsCanDrag()
        {
            return this.m_isCanDragNow;
        }
        public bool IsDraging()
        {
            return m_isDraging;
        }
        public void OnClick()
        {
            if (OnClickCallBack != null)
            {
                OnClickCallBack();
            }
        }
        public void OnCancleClick()
        {
            if (OnCancleClickCallBack != null)
            {
                OnCancleClickCallBack();
            }
        }
        public void OnDragStart(Vector2 wordPos)
        {
            if (OnDragStartCallBack != null)
            {
                OnDragStartCallBack(wordPos);
            }
            // The flag is set after the start callback runs, so IsDraging still returns false
            // during that callback; OnDragEnd clears it the same way, after its callback.
            m_isDraging = true;
        }
        public void OnDragUpdate(Vector2 wordPos)
        {
            if (OnDragUpdateCallback != null)
            {
                OnDragUpdateCallback(wordPos);
            }
        }
        public void OnDragEnd()
        {
            if (OnDragEndCallBack != null)
            {
                OnDragEndCallBack();
            }
            m_isDraging = false;
        }
    }
}
