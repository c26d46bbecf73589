/*
 * Keeps idle objects on a stack and counts every object it creates, so creation stops at maxCount
 * even while objects are handed out. New objects and returned ones both pass through the creator's
 * Push before they become idle, and Clear frees the counted slots of the idle ones.
 */
using System.Collections.Generic;

namespace Pool
{
    /// <summary>
    /// 对象池：Pop取出一个空闲对象，没有空闲时（isAutoCreate）每次补createNum个，总数不超过maxCount；
    /// Push把对象放回，交给操作者做回池处理
    /// </summary>
    public class ObjectPool<T>
    {
        private string _poolName;
        private IObjectPoolCreater<T> _creater;
        private bool _isAutoCreate;
        private int _maxCount;
        private int _createNum;
        private int _createdCount;
        private Stack<T> _idle = new Stack<T>();

        public ObjectPool(string poolName, IObjectPoolCreater<T> creater, bool isAutoCreate, int initNum, int maxCount, int createNum)
        {
            _poolName = poolName;
            _creater = creater;
            _isAutoCreate = isAutoCreate;
            _maxCount = maxCount;
            // A zero or negative batch size is raised to 1, so an auto-creating Pop always tries
            // at least one object.
            _createNum = createNum > 0 ? createNum : 1;
            CreateObj(initNum);
        }

        public string PoolName
        {
            get { return _poolName; }
        }

        /// <summary>
        /// 预先创建num个空闲对象（总数不超过maxCount）
        /// </summary>
        public void CreateObj(int num)
        {
            // The loop stops at the running count: with maxCount 5, 4 already created and num 3,
            // only one object is created.
            for (int i = 0; i < num && _createdCount < _maxCount; i++)
            {
                T obj = _creater.Create(_poolName);
                if (obj == null)
                {
                    // A null from Create ends the batch without being counted.
                    return;
                }
                _createdCount++;
                _creater.Push(obj, _poolName);
                _idle.Push(obj);
            }
        }

        /// <summary>
        /// 取出对象；池空且不能再创建时返回默认值
        /// </summary>
        public T Pop()
        {
            if (_idle.Count == 0 && _isAutoCreate)
            {
                CreateObj(_createNum);
            }
            if (_idle.Count == 0)
            {
                // Reached when auto-create is off, or when the pool is at maxCount with every
                // object handed out.
                return default(T);
            }
            return _idle.Pop();
        }

        public void Push(T obj)
        {
            // Null and already-idle objects are ignored, so returning the same object twice cannot
            // hand it out twice.
            if (obj == null || _idle.Contains(obj))
            {
                return;
            }
            _creater.Push(obj, _poolName);
            _idle.Push(obj);
        }

        /// <summary>
        /// 放回游戏物体
        /// </summary>
        public void PushGo(T obj)
        {
            Push(obj);
        }

        /// <summary>
        /// 清空空闲对象，isDispose时逐个销毁
        /// </summary>
        public void Clear(bool isDispose)
        {
            while (_idle.Count > 0)
            {
                T obj = _idle.Pop();
                _createdCount--;
                if (isDispose)
                {
                    _creater.DisposeOne(obj, _poolName);
                }
            }
        }
    }
}
