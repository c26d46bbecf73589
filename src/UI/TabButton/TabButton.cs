/*
 * Tracks which child tab is selected and passes each accepted click to every registered listener;
 * TabButtonView children route their clicks here.
 */
using System;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// 页签组：子物体上的 TabButtonView 被点击时选中它并通知页签事件。
    /// EventIsValid 为 false 时点击无效；SelectButton 只改选中项，不发事件。
    /// </summary>
    public class TabButton : MonoBehaviour
    {
        private Action<GameObject> _onTabClick;
        private GameObject _selected;
        private bool _eventIsValid = true;

        public bool EventIsValid
        {
            get { return _eventIsValid; }
            set { _eventIsValid = value; }
        }

        public void SelectButton(GameObject go)
        {
            _selected = go;
        }

        public void AddTabClickEvent(Action<GameObject> onTabClick)
        {
            // Handlers are combined, so adding one twice makes it run twice per click.
            _onTabClick += onTabClick;
        }

        /// <summary>
        /// TabButtonView 被点击
        /// </summary>
        public void OnTabClick(GameObject go)
        {
            // Clicking the already selected tab raises no event, and neither does any click while
            // events are off.
            if (!_eventIsValid || go == _selected)
            {
                return;
            }
            SelectButton(go);
            if (_onTabClick != null)
            {
                _onTabClick(go);
            }
        }
    }
}
