// Stand-in for the Unity engine (the host program): UnityEngine.UI.Button: a pointer click (sent through
// ExecuteEvents, or OnPointerClick called by a test) fires onClick when the button is active.
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick
        {
            get { return m_OnClick; }
            set { m_OnClick = value; }
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (!IsActive()) return;
            m_OnClick.Invoke();
        }
    }
}
