/*
 * A singleton registry of pools of any element type, stored by name as object and cast back on
 * every lookup.
 */
using System.Collections.Generic;

namespace Pool
{
    /// <summary>
    /// 按名字管理所有对象池
    /// </summary>
    public class ObjectPoolManager
    {
        private static ObjectPoolManager _instance;

        private Dictionary<string, object> _pools = new Dictionary<string, object>();

        public static ObjectPoolManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ObjectPoolManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 创建对象池；同名的池已存在时返回已有的池
        /// </summary>
        public ObjectPool<T> CreateAnObjectPool<T>(string poolName, IObjectPoolCreater<T> creater, bool isAutoCreate = true, int initNum = 0, int maxCount = 1000, int createNum = 1)
        {
            // When the name already exists, the other arguments are ignored and the existing pool
            // is returned.
            ObjectPool<T> pool = GetAnObjectPool<T>(poolName);
            if (pool == null)
            {
                pool = new ObjectPool<T>(poolName, creater, isAutoCreate, initNum, maxCount, createNum);
                _pools[poolName] = pool;
            }
            return pool;
        }

        public ObjectPool<T> GetAnObjectPool<T>(string poolName)
        {
            object pool;
            if (poolName != null && _pools.TryGetValue(poolName, out pool))
            {
                // A pool stored under this name with a different element type gives null here, so
                // CreateAnObjectPool then builds a new pool and stores it under the same name.
                return pool as ObjectPool<T>;
            }
            return null;
        }

        public bool ExistPool(string poolName)
        {
            return poolName != null && _pools.ContainsKey(poolName);
        }

        /// <summary>
        /// 销毁池里的空闲对象并移除该池
        /// </summary>
        public void DisposeAPool<T>(string poolName)
        {
            ObjectPool<T> pool = GetAnObjectPool<T>(poolName);
            if (pool != null)
            {
                // Only idle objects are destroyed; objects still handed out are not reached.
                pool.Clear(true);
                // After removal, CreateAnObjectPool can use the name again.
                _pools.Remove(poolName);
            }
        }
    }
}
