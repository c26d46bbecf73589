// Stand-in for the Unity engine (the host program): UnityEngine.UI.Selectable.
using UnityEngine;

namespace UnityEngine.UI
{
    public class Selectable : UnityEngine.EventSystems.UIBehaviour
    {
    }
}
