/*
 * Forwards its own clicks to the nearest TabButton on itself or an ancestor, looked up again on
 * each click.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace UI
{
    /// <summary>
    /// 页签组里的一个页签，点击交给父物体上的 TabButton
    /// </summary>
    public class TabButtonView : MonoBehaviour, IPointerClickHandler
    {
        public void OnPointerClick(PointerEventData eventData)
        {
            TabButton tabButton = GetComponentInParent<TabButton>();
            // Without one the click is dropped.
            if (tabButton != null)
            {
                tabButton.OnTabClick(gameObject);
            }
        }
    }
}
