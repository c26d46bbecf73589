// Stand-in for the Unity engine (the host program): UnityEngine.AnimatorStateInfo.
namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        readonly float m_NormalizedTime;

        internal AnimatorStateInfo(float normalizedTime) { m_NormalizedTime = normalizedTime; }

        public float normalizedTime { get { return m_NormalizedTime; } }

        /// <summary>Nothing is animated, so a state takes no time.</summary>
        public float length { get { return 0f; } }
    }
}
