// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.PointerEventData, a pointer
// event (made by a test or the code itself; the stand-in has no input device).
using UnityEngine;

namespace UnityEngine.EventSystems
{
    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }

        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
        public Vector2 pressPosition { get; set; }
        public GameObject pointerEnter { get; set; }
    }
}
