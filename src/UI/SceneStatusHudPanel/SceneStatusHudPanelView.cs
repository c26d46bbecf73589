/*
 * Panel view that, on Awake, caches the accelerate, decelerate and protect containers and sets
 * each one's Num text to "100s". OnDestroy clears the cached containers.
 */
using UnityEngine;
using UnityEngine.UI;
using UI.Base;

namespace UI.SceneStatusHudPanel
{
    public class SceneStatusHudPanelView : PanelBase
    {
    
        public Transform m_Trans;
        public GameObject m_containerAccelerate;
        public GameObject m_containerDecelerate;
        public GameObject m_containerProtect;

        private void Awake()
        {
            m_Trans = this.transform;
            // Find uses paths relative to this panel; if a child is missing, Find returns null and
            // the chained call throws NullReferenceException.
            m_Trans.Find("#container_accelerate/Num").GetComponent<Text>().text = "100s";
            m_containerAccelerate = m_Trans.Find("#container_accelerate").gameObject;
            m_Trans.Find("#container_decelerate/Num").GetComponent<Text>().text = "100s";
            m_containerDecelerate = m_Trans.Find("#container_decelerate").gameObject;
            m_Trans.Find("#container_protect/Num").GetComponent<Text>().text = "100s";
            m_containerProtect = m_Trans.Find("#container_protect").gameObject;
            
        }

        private void Update()
        {
        }

        private void OnDestroy()
        {
            // m_Trans is not cleared; only the three containers are.
            m_containerAccelerate = null;
            m_containerDecelerate = null;
            m_containerProtect = null;
        } 
    }
}
