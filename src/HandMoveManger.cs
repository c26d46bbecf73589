/*
 * Turns left-mouse presses into left, right or click callbacks for whoever subscribes to the
 * public actions. Update runs a small state machine. A press while idle records the start point,
 * and each frame while touching measures the offset from it. Once that offset passes the
 * threshold, toAddFingerAction fires a single horizontal callback. Releasing the button returns to
 * idle and raises ClickAction only if no swipe fired during that press.
 */
using UnityEngine;
using System;


public class HandMoveManger : MonoBehaviour
{
    /// <summary>
    /// Swipe threshold is 5% of screen width, e.g. 54 px on a 1080-wide screen. It is set in
    /// Start.
    /// </summary>
    private float fingerActionSensitivity;  //手指移动敏感度  
    private float fingerBeginX;  //手指开始位置  
    private float fingerBeginY;
    private float fingerCurrentX;  //手指滑动的长度和  
    private float fingerCurrentY;
    private float fingerSegmentX;  //一段的长度  
    private float fingerSegmentY;
    private int fingerTouchState;  //手指状态  
    private int FINGER_STATE_TOUCH = 1;  //触碰状态  
    private int FINGER_STATE_ADD = 2;  //加减状态  
    /// <summary>
    /// Left at the default 0, so Start's reset and the idle checks compare against 0.
    /// </summary>
    private int FINGER_STATE_NULL;   //空闲状态  
    /// <summary>
    /// Set once a swipe fires; the next release clears it instead of raising ClickAction.
    /// </summary>
    private bool IsMove;

    public Action LeftAction;
    public Action RightAction;
    public Action ClickAction;

    // Use this for initialization  
    void Start()
    {
        fingerActionSensitivity = Screen.width * 0.05f;
        //重置滑动属性为0  
        fingerBeginX = 0;
        fingerBeginY = 0;
        fingerCurrentX = 0;
        fingerCurrentY = 0;
        fingerSegmentX = 0;
        fingerSegmentY = 0;
        fingerTouchState = FINGER_STATE_NULL;
    }
    // Update is called once per frame  
    void Update()
    {
        // Only the idle state starts a gesture, so the start point is fixed for the whole press.
        if (Input.GetKeyDown(KeyCode.Mouse0) && fingerTouchState == FINGER_STATE_NULL)
        {
            fingerTouchState = FINGER_STATE_TOUCH;
            fingerBeginX = Input.mousePosition.x;
            fingerBeginY = Input.mousePosition.y;
        }

        if (fingerTouchState == FINGER_STATE_TOUCH)
        {
            fingerCurrentX = Input.mousePosition.x;
            fingerCurrentY = Input.mousePosition.y;
            fingerSegmentX = fingerCurrentX - fingerBeginX;
            fingerSegmentY = fingerCurrentY - fingerBeginY;
        }
        if (fingerTouchState == FINGER_STATE_TOUCH)
        {
            // Squared lengths are compared, so no square root is needed: with a 54 px threshold,
            // an offset of (40, 40) gives 3200 > 2916 and counts as a swipe.
            var dis = fingerSegmentX * fingerSegmentX + fingerSegmentY * fingerSegmentY;
            //当移动的大与设置的敏感度时进入增加状态 
            if (dis > fingerActionSensitivity * fingerActionSensitivity) { toAddFingerAction(); }
        }
        // Release always returns to idle, and a press that never passed the threshold counts as a
        // click.
        if (Input.GetKeyUp(KeyCode.Mouse0))
        {
            if (IsMove)
            {
                IsMove = false;
            }
            else
            {
                if (ClickAction != null)
                {
                    ClickAction();
                }
            }

            fingerTouchState = FINGER_STATE_NULL;
        }
    }
    /// <summary>
    /// Switching to the add state stops the per-frame distance checks, so each press fires at most
    /// one swipe callback.
    /// </summary>
    void toAddFingerAction()
    {
        IsMove = true;
        fingerTouchState = FINGER_STATE_ADD;
        // Keeps only the dominant axis; on a tie the X component is zeroed.
        if (Mathf.Abs(fingerSegmentX) > Mathf.Abs(fingerSegmentY))
        {
            fingerSegmentY = 0;
        }
        else
        {
            fingerSegmentX = 0;
        }

        if (fingerSegmentX > 0)
        {
            Debug.Log("right");
            if (RightAction != null)
            {
                RightAction();
            }
        }
        else
        {
            Debug.Log("left");
            if (LeftAction != null)
            {
                LeftAction();
            }
        }
    }
}
