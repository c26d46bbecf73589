/*
 * Forwards Unity pointer down, up and click events on a UI object to assignable delegates, in a
 * plain form that passes only the object and a data form that also passes the event data.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 按下、抬起、点击事件监听。带Data的回调同时交出事件数据和对应的事件函数，
/// 接收方可以用 ExecuteEvents.Execute 把事件转给下面的物体。
/// </summary>
public class EventListener : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
{
    public delegate void VoidDelegate(GameObject go);
    /// <summary>
    /// T fixes which handler interface the passed function runs, matching the event it came from.
    /// </summary>
    public delegate void EventDataDelegate<T>(GameObject go, BaseEventData eventData, ExecuteEvents.EventFunction<T> func) where T : IEventSystemHandler;

    public VoidDelegate onDown;
    public VoidDelegate onUp;
    public EventDataDelegate<IPointerDownHandler> onDownData;
    public EventDataDelegate<IPointerUpHandler> onUpData;
    public EventDataDelegate<IPointerClickHandler> onClickData;

    public static EventListener Get(GameObject go)
    {
        EventListener listener = go.GetComponent<EventListener>();
        if (listener == null)
        {
            // Get reuses an existing component, so every caller shares the same delegate fields.
            listener = go.AddComponent<EventListener>();
        }
        return listener;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (onDown != null)
        {
            // When both are set, the plain callback runs before the data callback.
            onDown(gameObject);
        }
        if (onDownData != null)
        {
            onDownData(gameObject, eventData, ExecuteEvents.pointerDownHandler);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (onUp != null)
        {
            onUp(gameObject);
        }
        if (onUpData != null)
        {
            onUpData(gameObject, eventData, ExecuteEvents.pointerUpHandler);
        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        // Click has only the data form; there is no plain click delegate.
        if (onClickData != null)
        {
            onClickData(gameObject, eventData, ExecuteEvents.pointerClickHandler);
        }
    }
}
