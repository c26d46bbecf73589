// Stand-in for the Unity engine (the host program): UnityEngine.AudioSource.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
    }
}
