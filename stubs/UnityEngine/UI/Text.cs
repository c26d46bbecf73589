// Stand-in for the Unity engine (the host program): UnityEngine.UI.Text.
using UnityEngine;

namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
    }
}
