// Stand-in for the EasyTouch plug-in: ETCJoystick, with the members the project set on it
// (recordPED, rightTouch, visible), its events (wired by the scene to its handlers) and the release call.
// Its area is the UI graphic on its object: a press there (the event system's OnPointerDown) starts a
// touch, and while Input's button 0 stays held the finger's offset from where it went down is the
// joystick's direction: the first offset fires onMoveStart, then each frame onMove gets the offset's
// direction (a unit vector). The release (OnPointerUp, or OnUp) fires onTouchUp and onMoveEnd. A joystick
// that is not visible hides its graphic, so the pointer passes through it.
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ETCJoystick : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public PointerEventData recordPED;
    public bool rightTouch;

    public Action onMoveStart;
    public Action<Vector2> onMove;
    public Action onTouchUp;
    public Action onMoveEnd;

    bool m_Visible = true;
    bool m_Touching;
    bool m_Moving;
    Vector2 m_Origin;

    public bool visible
    {
        get { return m_Visible; }
        set
        {
            m_Visible = value;
            Graphic area = GetComponent<Graphic>();
            if (area != null)
            {
                area.enabled = value;
            }
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        m_Touching = true;
        m_Moving = false;
        m_Origin = eventData.position;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (m_Touching)
        {
            OnUp(true);
        }
    }

    void Update()
    {
        if (!m_Touching || !Input.GetMouseButton(0))
        {
            return;
        }
        Vector2 offset = (Vector2)Input.mousePosition - m_Origin;
        if (offset == Vector2.zero)
        {
            return;
        }
        if (!m_Moving)
        {
            m_Moving = true;
            if (onMoveStart != null)
            {
                onMoveStart();
            }
        }
        if (onMove != null)
        {
            onMove(offset.normalized);
        }
    }

    /// <summary>
    /// Ends the current touch. real is false when the release is not a finger lifting, and then
    /// only the move ends.
    /// </summary>
    public void OnUp(bool real = true)
    {
        recordPED = null;
        rightTouch = false;
        m_Touching = false;
        m_Moving = false;
        if (real && onTouchUp != null)
        {
            onTouchUp();
        }
        if (onMoveEnd != null)
        {
            onMoveEnd();
        }
    }
}
