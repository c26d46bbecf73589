// Stand-in for the Unity engine (the host program): UnityEngine.PolygonCollider2D, a polygon of points
// (shifted by offset).
namespace UnityEngine
{
    public class PolygonCollider2D : Collider2D
    {
        Vector2[] m_Points = { new Vector2(-0.5f, -0.5f), new Vector2(0.5f, -0.5f), new Vector2(0.5f, 0.5f), new Vector2(-0.5f, 0.5f) };

        public Vector2[] points
        {
            get { return (Vector2[])m_Points.Clone(); }
            set { m_Points = value != null ? (Vector2[])value.Clone() : new Vector2[0]; }
        }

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
