// Stand-in for the Unity engine (the host program): UnityEngine.SerializeField: a private field the engine
// keeps (and Instantiate copies, see Cloner.cs).
namespace UnityEngine
{
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class SerializeField : System.Attribute
    {
    }
}
