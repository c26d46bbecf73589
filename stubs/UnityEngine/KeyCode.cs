// Stand-in for the Unity engine (the host program): UnityEngine.KeyCode (the keys the project names).
namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Escape = 27,
        Mouse0 = 323,
        Mouse1 = 324,
        Mouse2 = 325
    }
}
