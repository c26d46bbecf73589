/*
 * Panel view that only caches its own Transform in Awake; its Update and OnDestroy hooks do
 * nothing.
 */
using Game.UI;
using LuaInterface;
using ResourceLoad;
using UI.Base;
using UnityEngine;
using UnityEngine.UI;

namespace UI.NightPanel
{
    public class NightPanelView : PanelBase
    {
        public Transform m_Trans;

        private void Awake()
        {
            m_Trans = this.transform;
        }

        private void Update()
        {
            
        }

        private void OnDestroy()
        {
        }
    }
}
