// Stand-in for the Unity engine (the host program): UnityEngine.UI.LayoutGroup.
using UnityEngine;

namespace UnityEngine.UI
{
    public class LayoutGroup : UnityEngine.EventSystems.UIBehaviour
    {
    }
}
