// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.ExecuteEvents.
namespace UnityEngine.EventSystems
{
    public static class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);
    }
}
