// Stand-in for the Unity engine (the host program): UnityEngine.UI.BaseMeshEffect.
using UnityEngine;

namespace UnityEngine.UI
{
    public class BaseMeshEffect : UnityEngine.EventSystems.UIBehaviour
    {
    }
}
