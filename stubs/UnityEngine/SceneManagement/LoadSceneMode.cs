// Stand-in for the Unity engine (the host program): UnityEngine.SceneManagement.LoadSceneMode.
// (Nothing calls it; it keeps the namespace that files name in a using directive.)
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1
    }
}
