// Stand-in for the Unity engine (the host program): UnityEngine.UI.Selectable, the base of the UI parts a
// user can work (Button, Toggle, Slider, InputField, Dropdown).
using UnityEngine;

namespace UnityEngine.UI
{
    public class Selectable : UnityEngine.EventSystems.UIBehaviour
    {
        Image m_Image;

        public Image image
        {
            get { return m_Image; }
            set { m_Image = value; }
        }
    }
}
