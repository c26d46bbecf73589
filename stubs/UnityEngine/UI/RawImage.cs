// Stand-in for the Unity engine (the host program): UnityEngine.UI.RawImage, keeping its texture.
using UnityEngine;

namespace UnityEngine.UI
{
    public class RawImage : MaskableGraphic
    {
        Texture m_Texture;

        public Texture texture { get { return m_Texture; } set { m_Texture = value; } }
    }
}
