// Stand-in for the Unity engine (the host program): UnityEngine.MeshRenderer. The mesh it would draw (a
// skeleton's) is not built, so its bounds are the unit square around the object, the size the stand-in's
// colliders take by default (a point would put a hero right below a box on none of its sides).
namespace UnityEngine
{
    public class MeshRenderer : Renderer
    {
        internal override Bounds LocalBounds { get { return new Bounds(Vector3.zero, new Vector3(1f, 1f, 0f)); } }
    }
}
