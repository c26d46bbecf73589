// Stand-in for the Unity engine (the host program): UnityEngine.UI.Graphic.
using UnityEngine;

namespace UnityEngine.UI
{
    public class Graphic : UnityEngine.EventSystems.UIBehaviour
    {
    }
}
