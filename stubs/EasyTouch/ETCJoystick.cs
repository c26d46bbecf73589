// Stand-in for the EasyTouch plug-in: ETCJoystick, with the members the project set on it
// (recordPED, rightTouch) and the release call. Releasing fires the touch-up and move-end events
// that a scene wires to its handlers; no input is read.
using System;
using UnityEngine;
using UnityEngine.EventSystems;

public class ETCJoystick : MonoBehaviour
{
    public PointerEventData recordPED;
    public bool rightTouch;
    public bool visible = true;

    public Action onTouchUp;
    public Action onMoveEnd;

    /// <summary>
    /// Ends the current touch. real is false when the release is not a finger lifting, and then
    /// only the move ends.
    /// </summary>
    public void OnUp(bool real = true)
    {
        recordPED = null;
        rightTouch = false;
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
