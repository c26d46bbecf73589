// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.RaycastResult, one hit of a
// pointer raycast.
using UnityEngine;

namespace UnityEngine.EventSystems
{
    public struct RaycastResult
    {
        public GameObject gameObject { get; set; }
        public BaseRaycaster module;
        public float distance;
        public int depth;
        public int sortingOrder;
    }
}
