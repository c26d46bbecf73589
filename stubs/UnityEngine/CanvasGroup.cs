// Stand-in for the Unity engine (the host program): UnityEngine.CanvasGroup.
namespace UnityEngine
{
    public class CanvasGroup : Behaviour
    {
    }
}
