// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.IEndDragHandler.
namespace UnityEngine.EventSystems
{
    public interface IEndDragHandler : IEventSystemHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }
}
