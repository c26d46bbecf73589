// Stand-in for the Unity engine (the host program): UnityEngine.UI.Button.
using UnityEngine;

namespace UnityEngine.UI
{
    public class Button : Selectable
    {
    }
}
