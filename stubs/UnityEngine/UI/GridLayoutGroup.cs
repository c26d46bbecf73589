// Stand-in for the Unity engine (the host program): UnityEngine.UI.GridLayoutGroup, keeping its cell size,
// spacing and constraint.
using UnityEngine;

namespace UnityEngine.UI
{
    public class GridLayoutGroup : LayoutGroup
    {
        public enum Constraint
        {
            Flexible = 0,
            FixedColumnCount = 1,
            FixedRowCount = 2
        }

        Vector2 m_CellSize = new Vector2(100f, 100f);
        Vector2 m_Spacing = Vector2.zero;
        Constraint m_Constraint;
        int m_ConstraintCount = 2;

        /// <summary>
        /// This stub only stores the value; Unity's setters for cell size, spacing, constraint and
        /// count also mark the layout for rebuild.
        /// </summary>
        public Vector2 cellSize { get { return m_CellSize; } set { m_CellSize = value; } }
        public Vector2 spacing { get { return m_Spacing; } set { m_Spacing = value; } }
        public Constraint constraint { get { return m_Constraint; } set { m_Constraint = value; } }
        public int constraintCount { get { return m_ConstraintCount; } set { m_ConstraintCount = Mathf.Max(1, value); } }
    }
}
