/*
 * Base for HUD managers that show one pooled UI element per scene Transform: GetFreeTrans pops an
 * instance of the pool named by AbName, resets it under the parent and orders it within
 * _limitSibling, subclasses store it in _dic against its target and move it in OnFrameUpdate, and
 * RemoveHud pushes it back to the pool. Reset returns every element.
 */
using UnityEngine;

namespace Scene.Hud
{
    public abstract class BaseHud : IHud
    {
        /// <summary>
        /// 存储HUD绑定数据的字典
        /// </summary>
        protected DictionaryList<Transform, RectTransform> _dic;
        /// <summary>
        /// 父节点
        /// </summary>
        protected Transform _parent;
        /// <summary>
        /// 索引限制
        /// </summary>
        protected Vector2 _limitSibling;

        public BaseHud(Transform parent)
        {
            _parent = parent;
            _dic = new DictionaryList<Transform, RectTransform>();
        }
       
        public abstract string AbName { get; }

        /// <summary>
        /// 设置限制索引
        /// </summary>
        /// <param name="vec"></param>
        public virtual void SetLimitSibling(Vector2 vec)
        {
            _limitSibling = vec;
        }

        /// <summary>
        /// 每帧更新
        /// </summary>
        /// <param name="delta"></param>
        public abstract void OnFrameUpdate(float delta);

        /// <summary>
        /// 移除Hud
        /// </summary>
        /// <param name="target"></param>
        public virtual void RemoveHud(Transform target)
        {
            // Casting to object skips Unity's overloaded null check, so a target already destroyed
            // still counts and its entry can be removed.
            if ((object)target != null && _dic.HasKey(target))
            {
                RectTransform rect = _dic.GetValue(target);
                if (rect!=null)
                {
                    if (Utils.Util.LoadObjectPoolMgr.IsExistPool(AbName))
                    {
                        Utils.Util.LoadObjectPoolMgr.Push(AbName, rect.gameObject);
                    }
                    else
                    {
                        Debuger.LogError("HUD不在对象池："+AbName);
                    }
                    
                }
                // The entry is dropped even when the pool is missing and the element could not be
                // returned.
                _dic.Remove(target);
            }
        }

        /// <summary>
        /// 获取空闲的RectTransform
        /// </summary>
        /// <returns></returns>
        protected virtual RectTransform GetFreeTrans()
        {
            RectTransform rect = null;
            if (Utils.Util.LoadObjectPoolMgr.IsExistPool(AbName))
            {
                GameObject obj = Utils.Util.LoadObjectPoolMgr.Pop(AbName);
                // Pooled objects keep their last transform, so position, scale and rotation are
                // reset after reparenting.
                obj.transform.SetParent(_parent);
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
                obj.transform.localRotation = Quaternion.identity;
                obj.SetActive(true);
                rect = obj.GetComponent<RectTransform>();
            }
            else
            {
                Debuger.LogError("HUD不在对象池中："+AbName);
            }
            if (rect != null)
            {
                rect.SetSiblingIndex(GetSibling());
            }
            return rect;
        }

        /// <summary>
        /// 获取深度索引
        /// </summary>
        /// <returns></returns>
        private int GetSibling()
        {
            float min = _limitSibling.x;
            int count = _dic.Count;
            // Count is read before the caller adds the new entry; e.g. limit (10, 15) with 3
            // entries gives 13, with 8 gives 18, clamped to 15. Without SetLimitSibling both
            // bounds are zero, so the index is 0.
            float indext = min + count;
            if (indext > _limitSibling.y)
            {
                indext = _limitSibling.y;
            }
            return (int)indext;
        }
        /// <summary>
        /// 重置
        /// </summary>
        public virtual void Reset()
        {
            int count = _dic.Count;
            // Walks from the last index down, each RemoveHud call taking out the key just read;
            // Clear then empties whatever is left.
            for (int i = (count - 1); i >= 0; i--)
            {
                Transform key = _dic.GetKeyAt(i);
                RemoveHud(key);
            }
            _dic.Clear();
        }
    }
}
