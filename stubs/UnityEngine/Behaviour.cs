// Stand-in for the Unity engine (the host program): UnityEngine.Behaviour, a component that can be
// enabled and disabled; a MonoBehaviour gets OnEnable/OnDisable when that changes (see FrameLoop.cs).
namespace UnityEngine
{
    public class Behaviour : Component
    {
        bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                MonoBehaviour mb = this as MonoBehaviour;
                if (mb != null) FrameLoop.OnEnabledChanged(mb);
            }
        }

        public bool isActiveAndEnabled { get { return m_Enabled && m_GameObject != null && m_GameObject.activeInHierarchy; } }
    }
}
