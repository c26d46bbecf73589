// Stand-in for the Unity engine (the host program): UnityEngine.WaitForEndOfFrame: a coroutine yielding it
// goes on at the end of the frame, after LateUpdate.
namespace UnityEngine
{
    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }
}
