// Stand-in for the Unity engine (the host program): UnityEngine.Animator. Nothing is animated: every state
// is over at once (normalizedTime 1).
namespace UnityEngine
{
    public class Animator : Behaviour
    {
        public float speed { get; set; } = 1f;
        public AnimatorUpdateMode updateMode { get; set; }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(1f); }
    }
}
