/*
 * Loading panel view that finds its two text fields and fills the loading label with language
 * entry 2771; m_txtSecond is only looked up here.
 */
using UI.Base;
using UnityEngine;
using Utils;
using UnityEngine.UI;

namespace UI.SimpleLoadingPanel
{
    public class SimpleLoadingPanelView : PanelBase
    {

        public Transform m_Trans;
        public Text m_txtLoading;
        public Text m_txtSecond;

        private void Awake()
        {
            m_Trans = transform;
            m_txtLoading = m_Trans.Find("#txt_loading").GetComponent<Text>();
            m_txtLoading.text = Util.GetLanguage(2771);
            m_txtSecond = m_Trans.Find("#txt_second").GetComponent<Text>();
        }

        private void Update()
        {
        }

        /// <summary>
        /// m_Trans is not cleared; only the two text fields are.
        /// </summary>
        private void OnDestroy()
        {
            m_txtLoading = null;
            m_txtSecond = null;
        }
    }
}
