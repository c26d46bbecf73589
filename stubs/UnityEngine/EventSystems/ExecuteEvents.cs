// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.ExecuteEvents: Execute sends an
// event to every component of the target that handles it (and is active and enabled, for behaviours);
// GetEventHandler finds the object that handles it from the target up through its parents, and
// ExecuteHierarchy sends it there.
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Sends pointer events to components. Handlers keeps a target's components of the handler type
    /// that are not destroyed, and skips any behaviour that is not active and enabled.
    /// GetEventHandler walks up the parents to the first object with such a component, and
    /// ExecuteHierarchy sends the event there. Execute logs each handler's exception and goes on to
    /// the next handler. Only six of the engine's many event functions are given here.
    /// </summary>
    public static class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);

        public static EventFunction<IPointerClickHandler> pointerClickHandler
        {
            get { return (handler, data) => handler.OnPointerClick((PointerEventData)data); }
        }

        public static EventFunction<IPointerDownHandler> pointerDownHandler
        {
            get { return (handler, data) => handler.OnPointerDown((PointerEventData)data); }
        }

        public static EventFunction<IPointerUpHandler> pointerUpHandler
        {
            get { return (handler, data) => handler.OnPointerUp((PointerEventData)data); }
        }

        public static EventFunction<IBeginDragHandler> beginDragHandler
        {
            get { return (handler, data) => handler.OnBeginDrag((PointerEventData)data); }
        }

        public static EventFunction<IDragHandler> dragHandler
        {
            get { return (handler, data) => handler.OnDrag((PointerEventData)data); }
        }

        public static EventFunction<IEndDragHandler> endDragHandler
        {
            get { return (handler, data) => handler.OnEndDrag((PointerEventData)data); }
        }

        public static GameObject GetEventHandler<T>(GameObject root) where T : IEventSystemHandler
        {
            for (Transform t = root == null ? null : root.transform; t != null; t = t.parent)
            {
                if (Handlers<T>(t.gameObject).Count > 0) return t.gameObject;
            }
            return null;
        }

        public static GameObject ExecuteHierarchy<T>(GameObject root, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
        {
            GameObject handler = GetEventHandler<T>(root);
            Execute(handler, eventData, functor);
            return handler;
        }

        public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
        {
            List<T> handlers = Handlers<T>(target);
            foreach (T handler in handlers)
            {
                try { functor(handler, eventData); }
                catch (System.Exception e) { Debug.LogException(e); }
            }
            return handlers.Count > 0;
        }

        static List<T> Handlers<T>(GameObject target)
        {
            List<T> handlers = new List<T>();
            if (target == null || !target.activeInHierarchy) return handlers;
            foreach (Component c in target.m_Components)
            {
                if (!(c is T) || c.m_Destroyed) continue;
                Behaviour b = c as Behaviour;
                if (b != null && !b.isActiveAndEnabled) continue;
                handlers.Add((T)(object)c);
            }
            return handlers;
        }
    }
}
