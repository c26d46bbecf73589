// Stand-in for the Unity engine (the host program): UnityEngine.UI.Image.
using UnityEngine;

namespace UnityEngine.UI
{
    public class Image : MaskableGraphic
    {
    }
}
