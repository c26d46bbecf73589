// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.Physics2DRaycaster, on a
// camera: what the pointer hits in the scene through that camera: the live 2D colliders under the point
// (see SceneMessages.cs), nearest the camera first, each with its renderer's sorting order. Its hits come
// after the UI's (see EventSystem.cs).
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
            foreach (Collider2D c in SceneMessages.CollidersAt(point))
            {
                RaycastResult r = new RaycastResult();
                r.gameObject = c.gameObject;
                r.module = this;
                Renderer renderer = c.gameObject.Peek<Renderer>();
                r.sortingOrder = renderer != null ? renderer.sortingOrder : 0;
                r.distance = c.transform.position.z - camera.transform.position.z;
                resultAppendList.Add(r);
            }
        }
    }
}
