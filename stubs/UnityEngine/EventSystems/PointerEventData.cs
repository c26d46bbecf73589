// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.PointerEventData.
using UnityEngine;

namespace UnityEngine.EventSystems
{
    public class PointerEventData : BaseEventData
    {
    }
}
