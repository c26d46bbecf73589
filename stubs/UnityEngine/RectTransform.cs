// Stand-in for the Unity engine (the host program): UnityEngine.RectTransform, the Transform of a UI
// element. It keeps the engine's layout values (anchors, pivot, anchoredPosition, sizeDelta) and works out
// its rect and local position from them and from the parent's rect, as the engine does. A root canvas
// (a RectTransform with a Canvas and no RectTransform parent) spans the stand-in screen.
namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
        public enum Edge
        {
            Left = 0,
            Right = 1,
            Top = 2,
            Bottom = 3
        }

        public enum Axis
        {
            Horizontal = 0,
            Vertical = 1
        }

        Vector2 m_AnchorMin = new Vector2(0.5f, 0.5f);
        Vector2 m_AnchorMax = new Vector2(0.5f, 0.5f);
        Vector2 m_Pivot = new Vector2(0.5f, 0.5f);
        Vector2 m_AnchoredPosition;
        Vector2 m_SizeDelta = new Vector2(100f, 100f);

        internal RectTransform() { }

        public Vector2 anchorMin { get { return m_AnchorMin; } set { m_AnchorMin = value; } }
        public Vector2 anchorMax { get { return m_AnchorMax; } set { m_AnchorMax = value; } }
        public Vector2 pivot { get { return m_Pivot; } set { m_Pivot = value; } }
        public Vector2 anchoredPosition { get { return m_AnchoredPosition; } set { m_AnchoredPosition = value; } }
        public Vector2 sizeDelta { get { return m_SizeDelta; } set { m_SizeDelta = value; } }

        public Vector3 anchoredPosition3D
        {
            get { return new Vector3(m_AnchoredPosition.x, m_AnchoredPosition.y, m_LocalPosition.z); }
            set { m_AnchoredPosition = new Vector2(value.x, value.y); m_LocalPosition.z = value.z; }
        }

        public Vector2 offsetMin
        {
            get { return m_AnchoredPosition - Vector2.Scale(m_SizeDelta, m_Pivot); }
            set
            {
                Vector2 offset = value - offsetMin;
                m_SizeDelta -= offset;
                m_AnchoredPosition += Vector2.Scale(offset, Vector2.one - m_Pivot);
            }
        }

        public Vector2 offsetMax
        {
            get { return m_AnchoredPosition + Vector2.Scale(m_SizeDelta, Vector2.one - m_Pivot); }
            set
            {
                Vector2 offset = value - offsetMax;
                m_SizeDelta += offset;
                m_AnchoredPosition += Vector2.Scale(offset, m_Pivot);
            }
        }

        /// <summary>The parent's rect in the parent's local space (the screen for a root canvas).</summary>
        Rect ParentRect()
        {
            RectTransform parentRect = m_Parent as RectTransform;
            if (parentRect != null) return parentRect.rect;
            return Rect.zero;
        }

        bool IsRootCanvas
        {
            get
            {
                if (m_Parent is RectTransform || m_GameObject == null) return false;
                foreach (Component c in m_GameObject.m_Components)
                {
                    if (c is Canvas && !c.m_Destroyed) return true;
                }
                return false;
            }
        }

        public Rect rect
        {
            get
            {
                Vector2 size;
                // Any root canvas spans the whole screen here, whatever its render mode or scale
                // factor; in the engine a world-space canvas keeps its own size, and a
                // screen-space canvas is the screen size divided by its scale factor.
                if (IsRootCanvas) size = new Vector2(Screen.width, Screen.height);
                else size = Vector2.Scale(ParentRect().size, m_AnchorMax - m_AnchorMin) + m_SizeDelta;
                return new Rect(-Vector2.Scale(m_Pivot, size), size);
            }
        }

        Vector2 AnchorReference()
        {
            Rect p = ParentRect();
            Vector2 anchor = new Vector2(Mathf.LerpUnclamped(m_AnchorMin.x, m_AnchorMax.x, m_Pivot.x), Mathf.LerpUnclamped(m_AnchorMin.y, m_AnchorMax.y, m_Pivot.y));
            return p.min + Vector2.Scale(p.size, anchor);
        }

        internal override Vector3 GetLocalPosition()
        {
            if (IsRootCanvas) return m_LocalPosition;
            Vector2 xy = AnchorReference() + m_AnchoredPosition;
            return new Vector3(xy.x, xy.y, m_LocalPosition.z);
        }

        internal override void SetLocalPosition(Vector3 value)
        {
            m_LocalPosition = value;
            if (!IsRootCanvas) m_AnchoredPosition = new Vector2(value.x, value.y) - AnchorReference();
        }

        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            int i = (int)axis;
            Vector2 delta = m_SizeDelta;
            delta[i] = size - ParentRect().size[i] * (m_AnchorMax[i] - m_AnchorMin[i]);
            m_SizeDelta = delta;
        }

        public void SetInsetAndSizeFromParentEdge(Edge edge, float inset, float size)
        {
            int axis = (edge == Edge.Top || edge == Edge.Bottom) ? 1 : 0;
            bool end = edge == Edge.Top || edge == Edge.Right;
            float anchorValue = end ? 1f : 0f;
            Vector2 v = m_AnchorMin; v[axis] = anchorValue; m_AnchorMin = v;
            v = m_AnchorMax; v[axis] = anchorValue; m_AnchorMax = v;
            v = m_SizeDelta; v[axis] = size; m_SizeDelta = v;
            v = m_AnchoredPosition;
            v[axis] = end ? -inset - size * (1f - m_Pivot[axis]) : inset + size * m_Pivot[axis];
            m_AnchoredPosition = v;
        }
    }
}
