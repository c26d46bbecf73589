/*
 * Decides at drag start whether a drag scrolls the list or pulls the item out, then sticks with
 * that choice until the drag ends.
 */
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 格子上的拖拽：沿列表滚动方向的拖动交给 compScroll 滚动列表；其它方向拖出物品，
/// goDrag 显示 imgDrag 的图片并跟随手指，松手时回调 dragHandler(格子, 松手处的物体)。
/// </summary>
public class DragNScrollComponent : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public GameObject goDrag;
    public ScrollRect compScroll;
    public Image imgDrag;
    public LuaFunction dragHandler;

    private bool _isScroll;

    public void OnBeginDrag(PointerEventData eventData)
    {
        Vector2 delta = eventData.delta;
        // Ties go to scrolling: with delta (3, 3) on a vertical list, |y| >= |x| holds, so the
        // list scrolls.
        bool alongScroll = compScroll != null &&
            ((compScroll.vertical && Mathf.Abs(delta.y) >= Mathf.Abs(delta.x)) ||
             (compScroll.horizontal && Mathf.Abs(delta.x) >= Mathf.Abs(delta.y)));
        _isScroll = alongScroll;
        if (_isScroll)
        {
            // Begin, drag and end are forwarded by hand so the ScrollRect scrolls even though the
            // pointer events arrive on this cell.
            ExecuteEvents.Execute(compScroll.gameObject, eventData, ExecuteEvents.beginDragHandler);
            return;
        }
        if (goDrag != null)
        {
            goDrag.SetActive(true);
            Image image = goDrag.GetComponent<Image>();
            if (image != null && imgDrag != null)
            {
                image.sprite = imgDrag.sprite;
            }
            // The drag image is placed at the pointer's screen position from the very first frame.
            goDrag.transform.position = eventData.position;
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (_isScroll)
        {
            ExecuteEvents.Execute(compScroll.gameObject, eventData, ExecuteEvents.dragHandler);
        }
        else if (goDrag != null)
        {
            goDrag.transform.position = eventData.position;
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (_isScroll)
        {
            _isScroll = false;
            ExecuteEvents.Execute(compScroll.gameObject, eventData, ExecuteEvents.endDragHandler);
            return;
        }
        if (goDrag != null)
        {
            goDrag.SetActive(false);
        }
        if (dragHandler != null)
        {
            // The Lua handler receives this cell and the object the pointer is over at release.
            dragHandler.Call(gameObject, eventData.pointerEnter);
        }
    }
}
