// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.BaseEventData.
using UnityEngine;

namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem) { }
    }
}
