// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.IPointerClickHandler.
namespace UnityEngine.EventSystems
{
    public interface IPointerClickHandler : IEventSystemHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}
