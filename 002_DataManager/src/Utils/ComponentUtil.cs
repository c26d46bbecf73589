using UnityEngine;

namespace Utils
{
    public static class ComponentUtil
    {
        /// <summary>
        /// 对象回收前清掉游戏逻辑挂上去的组件（本程序集里的MonoBehaviour），引擎和插件的组件保留
        /// </summary>
        public static void ClearupComponent(Transform trans)
        {
            if (trans == null)
            {
                return;
            }
            MonoBehaviour[] components = trans.GetComponents<MonoBehaviour>();
            for (int i = 0; i < components.Length; i++)
            {
                MonoBehaviour component = components[i];
                if (component != null && component.GetType().Assembly == typeof(ComponentUtil).Assembly)
                {
                    Object.Destroy(component);
                }
            }
        }
    }
}
