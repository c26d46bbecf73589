// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.EventSystem. current is the
// last one enabled; RaycastAll asks every live raycaster (see UI/GraphicRaycaster.cs) and orders the hits
// topmost first (higher canvas sorting order first).
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        static EventSystem s_Current;

        public static EventSystem current
        {
            get { return s_Current; }
            set { s_Current = value; }
        }

        public int pixelDragThreshold { get; set; } = 10;
        protected override void OnEnable()
        {
            base.OnEnable();
            s_Current = this;
        }

        protected override void OnDisable()
        {
            if (s_Current == this) s_Current = null;
            base.OnDisable();
        }

        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            foreach (BaseRaycaster raycaster in BaseRaycaster.s_Live.ToArray())
            {
                if (raycaster != null && raycaster.IsActive()) raycaster.Raycast(eventData, raycastResults);
            }
            RaycastResult[] ordered = raycastResults.ToArray();
            raycastResults.Clear();
            raycastResults.AddRange(System.Linq.Enumerable.OrderByDescending(ordered, r => r.sortingOrder));
        }
    }
}
