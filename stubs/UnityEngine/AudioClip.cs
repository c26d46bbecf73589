// Stand-in for the Unity engine (the host program): UnityEngine.AudioClip.
namespace UnityEngine
{
    public class AudioClip : Object
    {
    }
}
