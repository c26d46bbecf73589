// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.IBeginDragHandler.
namespace UnityEngine.EventSystems
{
    public interface IBeginDragHandler : IEventSystemHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }
}
