// Stand-in for the Unity engine (the host program): UnityEngine.Rendering.SortingGroup.
// (Nothing calls it; it keeps the namespace that files name in a using directive.)
using UnityEngine;

namespace UnityEngine.Rendering
{
    public class SortingGroup : Behaviour
    {
    }
}
