// Stand-in for UnityEngine.EventSystems pointer events (engine not rebuilt): data passed through untouched.
namespace UnityEngine.EventSystems
{
    public partial class BaseEventData
    {
    }

    public partial class PointerEventData : BaseEventData
    {
    }

    public partial class EventTrigger : MonoBehaviour
    {
        public virtual void OnPointerDown(PointerEventData eventData)
        {
        }

        public virtual void OnPointerUp(PointerEventData eventData)
        {
        }
    }
}
