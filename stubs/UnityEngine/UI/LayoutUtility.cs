// Stand-in for the Unity engine (the host program): UnityEngine.UI.LayoutUtility. A preferred height is
// the largest a part of the element asks for: a Text its text's height (see Text.cs), a GridLayoutGroup its
// rows of cells plus padding; otherwise the element's own height.
using UnityEngine;

namespace UnityEngine.UI
{
    public static class LayoutUtility
    {
        public static float GetPreferredHeight(RectTransform rect)
        {
            float height = rect.rect.height;
            Text text = rect.gameObject.Peek<Text>();
            if (text != null) height = Mathf.Max(height, text.preferredHeight);
            GridLayoutGroup grid = rect.gameObject.Peek<GridLayoutGroup>();
            if (grid != null)
            {
                int children = 0;
                foreach (Transform child in rect)
                {
                    if (child.gameObject.activeSelf) children++;
                }
                int columns = grid.constraint == GridLayoutGroup.Constraint.FixedColumnCount ? grid.constraintCount : 1;
                int rows = grid.constraint == GridLayoutGroup.Constraint.FixedRowCount ? grid.constraintCount : (children + columns - 1) / columns;
                float rowsHeight = rows * grid.cellSize.y + Mathf.Max(rows - 1, 0) * grid.spacing.y + grid.padding.vertical;
                height = Mathf.Max(height, rowsHeight);
            }
            return height;
        }
    }
}
