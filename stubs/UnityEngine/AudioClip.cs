// Stand-in for the Unity engine (the host program): UnityEngine.AudioClip, a blank placeholder (no sound).
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get { return 0f; } }
    }
}
