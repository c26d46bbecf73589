// Stand-in for the Unity engine (the host program): UnityEngine.Rendering.SortingGroup.
using UnityEngine;

namespace UnityEngine.Rendering
{
    public class SortingGroup : Behaviour
    {
    }
}
