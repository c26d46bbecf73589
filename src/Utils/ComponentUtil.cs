/*
 * Attaches or reuses 2D physics components set up for trigger use, and strips game-logic scripts
 * from an object before it is reused.
 */
using Data.Scene;
using UnityEngine;

namespace Utils
{
    public static class ComponentUtil
    {
        /// <summary>
        /// 场景对象的触发碰撞框；数据里配置了碰撞区域（colliderRect）时按它设置位置和大小，
        /// 否则按图片大小
        /// </summary>
        public static void AddBoxCollider2D(GameObject go, CommonData data = null)
        {
            // Each helper reuses a component already on the object, so calling twice adds none.
            BoxCollider2D box = go.GetComponent<BoxCollider2D>();
            if (box == null)
            {
                box = go.AddComponent<BoxCollider2D>();
            }
            box.isTrigger = true;
            // Without a configured rect the box keeps whatever offset and size it already had.
            if (data != null && data.haveColliderRect)
            {
                box.offset = data.colliderOffset;
                box.size = data.colliderSize;
            }
        }

        /// <summary>
        /// 按图片轮廓的触发碰撞区域
        /// </summary>
        public static void AddPolygonCollider2D(GameObject go)
        {
            PolygonCollider2D polygon = go.GetComponent<PolygonCollider2D>();
            if (polygon == null)
            {
                polygon = go.AddComponent<PolygonCollider2D>();
            }
            polygon.isTrigger = true;
        }

        /// <summary>
        /// 玩家身上的刚体：不受重力、由代码移动，只用来收到碰撞触发
        /// </summary>
        public static void AddRigibody2D(GameObject go)
        {
            Rigidbody2D body = go.GetComponent<Rigidbody2D>();
            if (body == null)
            {
                body = go.AddComponent<Rigidbody2D>();
            }
            body.gravityScale = 0;
            // Kinematic bodies are moved by code and ignore forces.
            body.isKinematic = true;
        }

        /// <summary>
        /// 对象回收前清掉游戏逻辑挂上去的组件（本程序集里的MonoBehaviour），引擎和插件的组件保留
        /// </summary>
        public static void ClearupComponent(Transform trans)
        {
            if (trans == null)
            {
                return;
            }
            // Only this object's own components are checked, not its children's.
            MonoBehaviour[] components = trans.GetComponents<MonoBehaviour>();
            for (int i = 0; i < components.Length; i++)
            {
                MonoBehaviour component = components[i];
                // The null test covers missing scripts; the assembly test keeps scripts compiled
                // into other assemblies.
                if (component != null && component.GetType().Assembly == typeof(ComponentUtil).Assembly)
                {
                    // Destroy takes effect at the end of the frame, so the components still exist
                    // during the current one.
                    Object.Destroy(component);
                }
            }
        }
    }
}
