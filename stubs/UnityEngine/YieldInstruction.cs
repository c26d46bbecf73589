// Stand-in for the Unity engine (the host program): UnityEngine.YieldInstruction.
namespace UnityEngine
{
    public class YieldInstruction
    {
    }
}
