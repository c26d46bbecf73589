// Stand-in for the Unity engine (the host program): UnityEngine.UI.Graphic, the base of the drawn UI parts.
// It keeps what is set (colour, material, raycast target) and draws nothing.
using UnityEngine;

namespace UnityEngine.UI
{
    public abstract class Graphic : UnityEngine.EventSystems.UIBehaviour
    {
        Color m_Color = Color.white;
        Material m_Material;
        bool m_RaycastTarget = true;

        public virtual Color color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        public virtual Material material
        {
            get { return m_Material; }
            set { m_Material = value; }
        }

        public virtual bool raycastTarget
        {
            get { return m_RaycastTarget; }
            set { m_RaycastTarget = value; }
        }

        public RectTransform rectTransform { get { return transform as RectTransform; } }

        /// <summary>The nearest Canvas above (or on) this part.</summary>
        public Canvas canvas
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parent)
                {
                    Canvas c = t.gameObject.Peek<Canvas>();
                    if (c != null) return c;
                }
                return null;
            }
        }
    }
}
