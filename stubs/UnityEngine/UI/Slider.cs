// Stand-in for the Unity engine (the host program): UnityEngine.UI.Slider.
using UnityEngine;

namespace UnityEngine.UI
{
    public class Slider : Selectable
    {
    }
}
