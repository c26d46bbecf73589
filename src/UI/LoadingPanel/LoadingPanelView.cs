/*
 * Wires up a loading panel view once it wakes: it caches its transform, finds the loading bar and
 * content text by child path, and sets the bar's value label to a full reading. OnDestroy clears
 * the widget references.
 */
namespace UI.LoadingPanel
{
    using UI;
    using UI.Base;
    using UI.HUD;
    using UnityEngine;
    using UnityEngine.UI;

    public class LoadingPanelView : PanelBase
    {
        public Transform m_Trans;
        public LoadingBarView m_loadingBar;
        public Text m_txtContent;

        private void Awake()
        {
            this.m_Trans = base.transform;
            Transform transform = this.m_Trans.Find("#loading_bar/txt_value");
            // The lookups assume these child paths exist; Find returns null otherwise, and the
            // GetComponent call then throws.
            transform.GetComponent<Text>().text = "100%";
            Transform transform2 = this.m_Trans.Find("#loading_bar");
            this.m_loadingBar = transform2.GetComponent<LoadingBarView>();
            Transform transform3 = this.m_Trans.Find("#txt_content");
            this.m_txtContent = transform3.GetComponent<Text>();
        }

        private void OnDestroy()
        {
            this.m_loadingBar = null;
            this.m_txtContent = null;
        }

        private void Update()
        {
        }
    }
}
