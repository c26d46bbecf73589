// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.IEventSystemHandler.
namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler
    {
    }
}
