// Stand-in for the Unity engine (the host program): UnityEngine.UI.GraphicRaycaster: what the pointer hits
// on its canvas: the live Graphics with raycastTarget on whose rect holds the screen point (the canvas
// maps screen pixels to its world units one to one), topmost first. CanvasGroups that don't block
// raycasts hide their parts, and a nested canvas with a raycaster of its own answers for its parts. A part
// of a placeholder prefab that takes pointer events (a handler on it) is hit over its rect as its art
// would be, graphic or not.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class GraphicRaycaster : BaseRaycaster
    {
        public override int sortOrderPriority
        {
            get
            {
                Canvas canvas = gameObject.Peek<Canvas>();
                return canvas != null ? canvas.sortingOrder : 0;
            }
        }

        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
            List<GameObject> hits = new List<GameObject>();
            Collect(transform, eventData.position, hits, this);
            int order = sortOrderPriority;
            for (int i = hits.Count - 1; i >= 0; i--)
            {
                RaycastResult r = new RaycastResult();
                r.gameObject = hits[i];
                r.module = this;
                r.sortingOrder = order;
                r.depth = i;
                resultAppendList.Add(r);
            }
        }

        static void Collect(Transform t, Vector2 point, List<GameObject> hits, GraphicRaycaster raycaster)
        {
            if (!t.gameObject.activeInHierarchy) return;
            GraphicRaycaster own = t.gameObject.Peek<GraphicRaycaster>();
            if (own != null && own != raycaster && own.enabled) return;
            CanvasGroup group = t.gameObject.Peek<CanvasGroup>();
            if (group != null && group.enabled && !group.blocksRaycasts) return;
            Graphic g = t.gameObject.Peek<Graphic>();
            bool target = g != null ? g.enabled && g.raycastTarget : t.gameObject.m_IsPlaceholder && t.gameObject.Peek<IEventSystemHandler>() != null;
            RectTransform rt = t as RectTransform;
            if (target && rt != null)
            {
                Vector3 local = rt.InverseTransformPoint(new Vector3(point.x, point.y, 0f));
                if (rt.rect.Contains(new Vector2(local.x, local.y))) hits.Add(t.gameObject);
            }
            foreach (Transform child in t) Collect(child, point, hits, raycaster);
        }
    }
}
