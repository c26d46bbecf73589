/*
 * Lock screen view that caches its own transform when it wakes; its destroy and update hooks do
 * nothing.
 */
namespace UI.LockScreenPanel
{
    using UI.Base;
    using UnityEngine;
    using UnityEngine.UI;

    public class LockScreenPanelView : PanelBase
    {
        public Transform m_Trans;

        private void Awake()
        {
            this.m_Trans = base.transform;
        }

        private void OnDestroy()
        {
        }

        private void Update()
        {
        }
    }
}
