// Stand-in for the Unity engine (the host program): UnityEngine.UI.Dropdown.
using UnityEngine;

namespace UnityEngine.UI
{
    public class Dropdown : Selectable
    {
    }
}
