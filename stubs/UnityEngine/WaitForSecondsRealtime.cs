// Stand-in for the Unity engine (the host program): UnityEngine.WaitForSecondsRealtime: a coroutine
// yielding it goes on once that much real time has passed.
namespace UnityEngine
{
    public sealed class WaitForSecondsRealtime : YieldInstruction
    {
        internal readonly float m_Seconds;

        public WaitForSecondsRealtime(float time) { m_Seconds = time; }
    }
}
