// Stand-in for the Unity engine (the host program): UnityEngine.Material.
namespace UnityEngine
{
    public class Material : Object
    {
    }
}
