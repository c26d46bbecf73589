// Stand-in for the Unity engine (the host program): UnityEngine.UI.Toggle.
using UnityEngine;

namespace UnityEngine.UI
{
    public class Toggle : Selectable
    {
    }
}
