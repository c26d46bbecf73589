/*
 * A single member, BIG_SCENE, whose value 0 is also the default.
 */
namespace Data.Scene
{
    public enum SceneType
    {
        BIG_SCENE
    }
}
