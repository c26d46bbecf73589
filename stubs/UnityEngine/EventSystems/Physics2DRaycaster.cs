// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.Physics2DRaycaster, on a
// camera: what the pointer hits in the scene through that camera: the live 2D colliders under the point
// (see SceneMessages.cs), nearest the camera first, each with its renderer's sorting order. Its hits come
// after the UI's (see EventSystem.cs). A scene part of a placeholder prefab that takes pointer events (a
// handler on it) and has no collider is hit over its art's box as its art's collider would be: its
// renderer's bounds, or the unit square around it when the blank art has no size.
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine.EventSystems
{
    public class Physics2DRaycaster : BaseRaycaster
    {
        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
            Camera camera = gameObject.Peek<Camera>();
            if (camera == null) return;
            Vector3 point = camera.ScreenToWorldPoint(eventData.position);
            List<GameObject> hits = new List<GameObject>();
            foreach (Collider2D c in SceneMessages.CollidersAt(point)) hits.Add(c.gameObject);
            foreach (Transform root in FrameLoop.s_Roots.ToArray()) CollectArt(root, point, hits);
            foreach (GameObject go in System.Linq.Enumerable.OrderBy(hits, go => go.transform.position.z))
            {
                RaycastResult r = new RaycastResult();
                r.gameObject = go;
                r.module = this;
                Renderer renderer = go.Peek<Renderer>();
                r.sortingOrder = renderer != null ? renderer.sortingOrder : 0;
                r.distance = go.transform.position.z - camera.transform.position.z;
                resultAppendList.Add(r);
            }
        }

        /// <summary>The placeholders' parts with a pointer handler and no collider whose art holds the point (the UI's canvases aside).</summary>
        static void CollectArt(Transform t, Vector3 point, List<GameObject> hits)
        {
            GameObject go = t.gameObject;
            if (t.m_Destroyed || !go.activeSelf || go.Peek<Canvas>() != null) return;
            if (go.m_IsPlaceholder && go.Peek<IEventSystemHandler>() != null && go.Peek<Collider2D>() == null)
            {
                Renderer renderer = go.Peek<Renderer>();
                Bounds b = renderer != null ? renderer.bounds : new Bounds();
                if (b.size.x == 0f || b.size.y == 0f) b = WorldBox.Of(t, new Bounds(Vector3.zero, new Vector3(1f, 1f, 0f)));
                if (point.x >= b.min.x && point.x <= b.max.x && point.y >= b.min.y && point.y <= b.max.y) hits.Add(go);
            }
            foreach (Transform child in t) CollectArt(child, point, hits);
        }
    }
}
