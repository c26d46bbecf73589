// Stand-in for the Unity engine (the host program): UnityEngine.UI.LayoutGroup, keeping its padding
// (the stand-in lays nothing out).
using UnityEngine;

namespace UnityEngine.UI
{
    public abstract class LayoutGroup : UnityEngine.EventSystems.UIBehaviour
    {
        RectOffset m_Padding = new RectOffset();

        public RectOffset padding { get { return m_Padding; } set { m_Padding = value; } }
    }
}
