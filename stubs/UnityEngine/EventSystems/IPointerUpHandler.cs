// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.IPointerUpHandler.
namespace UnityEngine.EventSystems
{
    public interface IPointerUpHandler : IEventSystemHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}
