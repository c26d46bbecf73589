// Stand-in for the Unity engine (the host program): UnityEngine.Sprite.
namespace UnityEngine
{
    public class Sprite : Object
    {
    }
}
