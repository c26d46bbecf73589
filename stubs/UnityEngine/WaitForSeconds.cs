// Stand-in for the Unity engine (the host program): UnityEngine.WaitForSeconds: a coroutine yielding it
// goes on once that much game time (Time.time) has passed.
namespace UnityEngine
{
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;

        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }
}
