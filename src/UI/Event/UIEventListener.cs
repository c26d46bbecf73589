/*
 * Sends pointer clicks on a UI object to a single C# delegate.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 点击事件监听，挂在需要响应点击的UI物体上
/// </summary>
public class UIEventListener : MonoBehaviour, IPointerClickHandler
{
    public delegate void VoidDelegate(GameObject go);

    /// <summary>
    /// C#侧的点击回调，参数为被点击的物体
    /// </summary>
    public VoidDelegate onClickCSharp;

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null)
        {
            // Get reuses an existing component, so every caller shares the single onClickCSharp
            // field.
            listener = go.AddComponent<UIEventListener>();
        }
        return listener;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (onClickCSharp != null)
        {
            onClickCSharp(gameObject);
        }
    }
}
