// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.EventSystem.
using UnityEngine;

namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
    }
}
