/*
 * Routes Unity's collider mouse messages on a scene object to two assignable callbacks, each of
 * which receives the object itself.
 */
using UnityEngine;

namespace SceneUtil
{
    /// <summary>
    /// 场景物体的点击监听：物体上的碰撞器(多边形或矩形)被按下、抬起时回调，参数为物体自身。
    /// Get adds the listener on first use, so callers just assign onDown and onUp.
    /// </summary>
    public class PolygonEventListener : MonoBehaviour
    {
        public delegate void VoidDelegate(GameObject go);

        public VoidDelegate onDown;
        public VoidDelegate onUp;

        public static PolygonEventListener Get(GameObject go)
        {
            PolygonEventListener listener = go.GetComponent<PolygonEventListener>();
            // Reusing the existing component keeps one listener per object, so all callers share
            // the same onDown and onUp fields.
            if (listener == null)
            {
                listener = go.AddComponent<PolygonEventListener>();
            }
            return listener;
        }

        /// <summary>
        /// Unity sends OnMouseDown only to objects that have a collider; while the delegate is null
        /// the press is ignored.
        /// </summary>
        private void OnMouseDown()
        {
            if (onDown != null)
            {
                onDown(gameObject);
            }
        }

        private void OnMouseUp()
        {
            if (onUp != null)
            {
                onUp(gameObject);
            }
        }
    }
}
