// Stand-in for the Unity engine (the host program): UnityEngine.UI.ScrollRect.
using UnityEngine;

namespace UnityEngine.UI
{
    public class ScrollRect : UnityEngine.EventSystems.UIBehaviour
    {
    }
}
