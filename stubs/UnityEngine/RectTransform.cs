// Stand-in for the Unity engine (the host program): UnityEngine.RectTransform.
namespace UnityEngine
{
    public class RectTransform : Transform
    {
    }
}
