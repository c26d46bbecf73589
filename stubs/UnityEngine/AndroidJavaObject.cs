// Stand-in for the Unity engine (the host program): UnityEngine.AndroidJavaObject.
namespace UnityEngine
{
    public class AndroidJavaObject
    {
    }
}
