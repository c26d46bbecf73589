/*
 * Lets a clicked UI object call a Lua function directly, passing the clicked GameObject; nothing
 * happens while onClick is unassigned.
 */
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Game.UI
{
    /// <summary>
    /// 扩展按钮：点击直接回调Lua函数，参数为按钮物体，替代 Button.onClick
    /// </summary>
    public class UIButtonExpand : MonoBehaviour, IPointerClickHandler
    {
        public LuaFunction onClick;

        public void OnPointerClick(PointerEventData eventData)
        {
            if (onClick != null)
            {
                onClick.Call(gameObject);
            }
        }
    }
}
