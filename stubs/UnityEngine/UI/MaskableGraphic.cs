// Stand-in for the Unity engine (the host program): UnityEngine.UI.MaskableGraphic.
using UnityEngine;

namespace UnityEngine.UI
{
    public abstract class MaskableGraphic : Graphic
    {
    }
}
