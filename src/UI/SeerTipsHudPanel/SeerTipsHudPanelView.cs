/*
 * Panel view that, on Awake, looks up its buttons and the one-button and two-button containers by
 * path under the panel transform. OnDestroy clears them.
 */
using UnityEngine;
using UnityEngine.UI;
using UI.Base;

namespace UI.SeerTipsHudPanel
{
    public class SeerTipsHudPanelView : PanelBase
    {
    
        public Transform m_Trans;
        public Button m_btnFight;
        public Button m_btnDetails;
        public Button m_btnPrivatechat1;
        public GameObject m_containerOnebutton;
        public Button m_btnFollow;
        public Button m_btnPrivatechat2;
        public GameObject m_containerTwobutton;

        private void Awake()
        {
            m_Trans = this.transform;
            m_btnFight = m_Trans.Find("#btn_fight").GetComponent<Button>();
            m_btnDetails = m_Trans.Find("#btn_details").GetComponent<Button>();
            // Nested paths: the first private-chat button sits inside the one-button container,
            // while follow and the second private-chat button sit inside the two-button container.
            m_btnPrivatechat1 = m_Trans.Find("#container_onebutton/#btn_privatechat1").GetComponent<Button>();
            m_containerOnebutton = m_Trans.Find("#container_onebutton").gameObject;
            m_btnFollow = m_Trans.Find("#container_twobutton/#btn_follow").GetComponent<Button>();
            m_btnPrivatechat2 = m_Trans.Find("#container_twobutton/#btn_privatechat2").GetComponent<Button>();
            m_containerTwobutton = m_Trans.Find("#container_twobutton").gameObject;
            
        }

        private void Update()
        {
        }

        /// <summary>
        /// Clears the buttons and containers; m_Trans stays set.
        /// </summary>
        private void OnDestroy()
        {
            m_btnFight = null;
            m_btnDetails = null;
            m_btnPrivatechat1 = null;
            m_containerOnebutton = null;
            m_btnFollow = null;
            m_btnPrivatechat2 = null;
            m_containerTwobutton = null;
        } 
    }
}
