// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.EventSystem. current is the
// last one enabled; RaycastAll asks every live raycaster (see UI/GraphicRaycaster.cs, Physics2DRaycaster.cs)
// and orders the hits topmost first (the UI's before the scene's, then higher sorting order first).
// Each frame the current one does what the engine's input module does with the pointer (Input's button 0
// at Input.mousePosition): when the button goes down, the object under the pointer that handles
// OnPointerDown (the first hit or one of its parents) gets it, or else the one that handles
// OnPointerClick is the pressed object; when it is released the pressed object gets OnPointerUp, and
// OnPointerClick too if the pointer is still over it.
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

        PointerEventData m_Pointer;
        GameObject m_Pressed;
        bool m_Held;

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
            raycastResults.AddRange(System.Linq.Enumerable.ThenByDescending(
                System.Linq.Enumerable.OrderByDescending(ordered, r => r.module != null ? r.module.sortOrderPriority : int.MinValue), r => r.sortingOrder));
        }

        void Update()
        {
            if (s_Current != this) return;
            bool held = Input.GetMouseButton(0);
            Vector2 position = Input.mousePosition;
            if (held && !m_Held)
            {
                m_Pointer = new PointerEventData(this) { position = position, pressPosition = position };
                GameObject over = PointerOver();
                m_Pressed = ExecuteEvents.ExecuteHierarchy(over, m_Pointer, ExecuteEvents.pointerDownHandler)
                    ?? ExecuteEvents.GetEventHandler<IPointerClickHandler>(over);
            }
            else if (m_Pointer != null && m_Held)
            {
                m_Pointer.delta = position - m_Pointer.position;
                m_Pointer.position = position;
            }
            if (!held && m_Held && m_Pressed != null)
            {
                GameObject pressed = m_Pressed;
                m_Pressed = null;
                ExecuteEvents.Execute(pressed, m_Pointer, ExecuteEvents.pointerUpHandler);
                if (ExecuteEvents.GetEventHandler<IPointerClickHandler>(PointerOver()) == pressed)
                {
                    ExecuteEvents.Execute(pressed, m_Pointer, ExecuteEvents.pointerClickHandler);
                }
            }
            m_Held = held;
        }

        /// <summary>The topmost object hit under the pointer (the pointer's enter object), or null.</summary>
        GameObject PointerOver()
        {
            List<RaycastResult> hits = new List<RaycastResult>();
            RaycastAll(m_Pointer, hits);
            m_Pointer.pointerEnter = hits.Count > 0 ? hits[0].gameObject : null;
            return m_Pointer.pointerEnter;
        }
    }
}
