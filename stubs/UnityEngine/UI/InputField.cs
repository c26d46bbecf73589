// Stand-in for the Unity engine (the host program): UnityEngine.UI.InputField.
using UnityEngine;

namespace UnityEngine.UI
{
    public class InputField : Selectable
    {
    }
}
