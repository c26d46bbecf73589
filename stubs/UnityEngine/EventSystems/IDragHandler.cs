// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.IDragHandler.
namespace UnityEngine.EventSystems
{
    public interface IDragHandler : IEventSystemHandler
    {
        void OnDrag(PointerEventData eventData);
    }
}
