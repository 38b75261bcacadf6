/*
 * Declares what a clickable object must offer: click and cancel callbacks, drag-state queries, and
 * drag start, update and end hooks that take Vector2 positions.
 */
using UnityEngine;

namespace LuaFramework
{
    public interface IClickable
    {
        bool IsCanDrag();
        object GetOtherParam();
        bool IsDraging();
        void OnClick();
        void OnCancleClick();
        void OnDragStart(Vector2 wordPos);
        void OnDragUpdate(Vector2 wordPos);
        void OnDragEnd();
    }
}
