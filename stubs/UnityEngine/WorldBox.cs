// Stand-in for the Unity engine (the host program): the world-space box around a local box of an object,
// used for Renderer.bounds and Collider2D.bounds (not an engine type).
namespace UnityEngine
{
    internal static class WorldBox
    {
        internal static Bounds Of(Transform t, Bounds local)
        {
            Vector3 min = local.min, max = local.max;
            Bounds world = new Bounds(t.TransformPoint(min), Vector3.zero);
            for (int i = 1; i < 8; i++)
            {
                Vector3 corner = new Vector3((i & 1) != 0 ? max.x : min.x, (i & 2) != 0 ? max.y : min.y, (i & 4) != 0 ? max.z : min.z);
                world.Encapsulate(t.TransformPoint(corner));
            }
            return world;
        }
    }
}
