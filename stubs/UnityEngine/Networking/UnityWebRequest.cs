// Stand-in for the Unity engine (the host program): UnityEngine.Networking.UnityWebRequest.
namespace UnityEngine.Networking
{
    public class UnityWebRequest
    {
    }
}
