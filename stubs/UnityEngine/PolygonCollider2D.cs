// Stand-in for the Unity engine (the host program): UnityEngine.PolygonCollider2D, the engine's default
// polygon (a unit square) shifted by offset.
namespace UnityEngine
{
    public class PolygonCollider2D : Collider2D
    {
        readonly Vector2[] m_Points = { new Vector2(-0.5f, -0.5f), new Vector2(0.5f, -0.5f), new Vector2(0.5f, 0.5f), new Vector2(-0.5f, 0.5f) };

        internal override Bounds LocalBounds
        {
            get
            {
                if (m_Points.Length == 0) return base.LocalBounds;
                Bounds b = new Bounds(m_Points[0] + offset, Vector3.zero);
                foreach (Vector2 p in m_Points) b.Encapsulate(p + offset);
                return b;
            }
        }
    }
}
