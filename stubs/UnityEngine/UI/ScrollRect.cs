// Stand-in for the Unity engine (the host program): UnityEngine.UI.ScrollRect. It keeps its content and
// settings; a drag sent to it (ExecuteEvents or the drag handlers) moves the content by the pointer's
// delta along the axes it scrolls on, and setting verticalNormalizedPosition moves the content; both fire
// onValueChanged. There is no inertia or elastic pull-back.
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public class ScrollRectEvent : UnityEvent<Vector2>
        {
        }

        RectTransform m_Content;
        bool m_Horizontal = true;
        bool m_Vertical = true;
        ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();

        public RectTransform content { get { return m_Content; } set { m_Content = value; } }
        public bool horizontal { get { return m_Horizontal; } set { m_Horizontal = value; } }
        public bool vertical { get { return m_Vertical; } set { m_Vertical = value; } }
        public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }

        public virtual void OnBeginDrag(PointerEventData eventData) { }

        public virtual void OnDrag(PointerEventData eventData)
        {
            if (m_Content == null || !IsActive()) return;
            Vector2 delta = eventData.delta;
            if (!m_Horizontal) delta.x = 0f;
            if (!m_Vertical) delta.y = 0f;
            if (delta == Vector2.zero) return;
            m_Content.anchoredPosition += delta;
            m_OnValueChanged.Invoke(new Vector2(GetNormalized(0), GetNormalized(1)));
        }

        public virtual void OnEndDrag(PointerEventData eventData) { }

        RectTransform View { get { return transform as RectTransform; } }

        public float verticalNormalizedPosition { get { return GetNormalized(1); } set { SetNormalized(1, value); } }

        /// <summary>0 when the content's low edge lines up with the view's, 1 for its high edge.</summary>
        float GetNormalized(int axis)
        {
            if (m_Content == null || View == null) return 0f;
            float hidden = m_Content.rect.size[axis] - View.rect.size[axis];
            if (hidden <= 0f) return 0f;
            float contentMin = m_Content.localPosition[axis] + m_Content.rect.min[axis];
            return (View.rect.min[axis] - contentMin) / hidden;
        }

        void SetNormalized(int axis, float value)
        {
            if (m_Content == null || View == null) return;
            float hidden = m_Content.rect.size[axis] - View.rect.size[axis];
            float contentMin = View.rect.min[axis] - value * Mathf.Max(hidden, 0f);
            Vector3 p = m_Content.localPosition;
            float newPos = contentMin - m_Content.rect.min[axis];
            if (Mathf.Approximately(p[axis], newPos)) return;
            p[axis] = newPos;
            m_Content.localPosition = p;
            m_OnValueChanged.Invoke(new Vector2(GetNormalized(0), GetNormalized(1)));
        }
    }
}
