/*
 * Unity panel view: on Awake it finds the background image and the tip text under fixed child
 * paths and sets the text through Util.GetLanguage, and OnDestroy drops both references.
 */
using System;
using UI.Base;
using UnityEngine;
using UnityEngine.UI;
using Utils;
using Random = UnityEngine.Random;

namespace UI.BossBornTipsPanel
{
    /// <summary>
    ///     Boss出现提示Panel视图类
    /// </summary>
    public class BossBornTipsPanelView : PanelBase
    {
        public Transform m_Trans;
        public Text m_txtTips;
        public Image m_imgBackground;

        private void Awake()
        {
            m_Trans = transform;
            // A missing child path makes Find return null, and GetComponent on it then throws.
            m_txtTips = m_Trans.Find("#img_background/#txt_tips").GetComponent<Text>();
            m_txtTips.text = Util.GetLanguage(2362);
            m_imgBackground = m_Trans.Find("#img_background").GetComponent<Image>();
        }

        private void Update()
        {

        }

        private void OnDestroy()
        {
            m_txtTips = null;
            m_imgBackground = null;
        }
    }
}
