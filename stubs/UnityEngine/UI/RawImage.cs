// Stand-in for the Unity engine (the host program): UnityEngine.UI.RawImage.
using UnityEngine;

namespace UnityEngine.UI
{
    public class RawImage : MaskableGraphic
    {
    }
}
