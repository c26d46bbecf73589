// Stand-in for the Unity engine (the host program): UnityEngine.YieldInstruction, the base of what a
// coroutine yields to wait (see Coroutine.cs).
namespace UnityEngine
{
    public class YieldInstruction
    {
    }
}
