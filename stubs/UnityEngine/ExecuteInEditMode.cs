// Stand-in for the Unity engine (the host program): UnityEngine.ExecuteInEditMode.
namespace UnityEngine
{
    public sealed class ExecuteInEditMode : System.Attribute
    {
    }
}
