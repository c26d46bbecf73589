/*
 * Loads GameObject prefabs asynchronously and pools them on top of ObjectPoolManager.
 * PreloadInternal stores each request as a LoadObjectInfo in _cacheRequests and starts
 * ResourceMgr.LoadPrefab for names that have neither a pool nor a load already running. Each
 * finished load creates a pool keyed by the asset name and calls HandleCacheRequests. That method
 * completes every waiting request whose assets all have pools: it pops one instance per asset,
 * hands them to the Lua and/or C# callback, and returns the LoadObjectInfo to a small reuse queue.
 * Reset removes pools and unloads bundles for loaded prefabs unless they are marked to stay.
 */
using System.Collections.Generic;
using System;
using ResourceLoad;
using UI;
using Utils;
using UnityEngine;
using LuaInterface;
using ConfigData;

namespace Pool
{
    /// <summary>
    /// One waiting request: its callbacks and a map from asset name to the pool's starting instance
    /// count.
    /// </summary>
    public class LoadObjectInfo
    {
        public LuaFunction func1;
        public Action<GameObject[]> func2;
        public DictionaryList<string, int> assets = new DictionaryList<string, int>();
    }

    /// <summary>
    /// 资源请求，对外只需要调用此接口，PreloadObjects。
    /// 1.每个类都要实=实现一个初始化方法，初始化一些常用资源，在Config表中配置。
    /// 所有资源（非常用资源，根据资源类型特性进行加载、释放管理）都有各个类对外的接口Preload进行加载
    /// 如常用表情要始终保持，常用声音缓存3-5个, map cache1/2/3. 
    /// 2.在需要回收资源时，逐个调用 IPoolSetting接口中的Reset释放方法，释放一些资源。
    /// </summary>
    public class LoadObjectPoolCreaterBase : IObjectPoolCreater<GameObject>
    {
        /// <summary>
        /// Static, so every instance shares it; holds resolved real paths that Reset must not
        /// unload.
        /// </summary>
        protected static List<string> _cacheAssets = new List<string>();
        protected float ABUNLOAD_DELAY_TIME = 0.2f;
        /// <summary>
        /// Static common-asset preloader shared by all instances.
        /// </summary>
        protected static PreloadPoolAsset m_PreAssetCtrl = new PreloadPoolAsset();
        /// <summary>
        /// Names with a LoadPrefab call still running, so overlapping requests do not start a
        /// second load of the same asset.
        /// </summary>
        protected List<string> _loadingAssets = new List<string>();
        /// <summary>
        /// Reused scratch list; ToArray gives each callback its own copy.
        /// </summary>
        protected List<GameObject> _requestResult = new List<GameObject>();
        /// <summary>
        /// Requests waiting for their pools, completed and removed by HandleCacheRequests.
        /// </summary>
        protected List<LoadObjectInfo> _cacheRequests = new List<LoadObjectInfo>();
        /// <summary>
        /// Reuse queue for LoadObjectInfo objects, so requests do not allocate each time.
        /// </summary>
        protected Queue<LoadObjectInfo> m_loadObjectPool = new Queue<LoadObjectInfo>();
        
        /// <summary>
        /// Scratch map of this call's names that still need loading, cleared at the start of each
        /// PreloadInternal.
        /// </summary>
        protected DictionaryList<string, int> _needLoadNames = new DictionaryList<string, int>();
        /// <summary>
        /// Each loaded prefab by requested asset name; Reset walks this to choose which pools to
        /// remove.
        /// </summary>
        protected DictionaryList<string, GameObject> _prefabs = new DictionaryList<string, GameObject>();
        /// <summary>
        /// Scratch name-to-count map filled by the subclass's preload overloads.
        /// </summary>
        protected DictionaryList<string, int> abNames = new DictionaryList<string, int>();

        /// <summary>
        /// Config items marked isKeep, which IsKeepPreLoadRes checks so Reset leaves them loaded.
        /// </summary>
        protected List<PreLoadResItem> _keepChangeMap = new List<PreLoadResItem>();

        public LoadObjectPoolCreaterBase()
        {
            // Starts the reuse queue with 10 entries; more are created on demand.
            for (int i = 0; i < 10; i++)
            {
                m_loadObjectPool.Enqueue(new LoadObjectInfo());
            }
        }

        private LoadObjectInfo GetLoadObjectInfo()
        {
            // When the queue is empty, a new object is made instead of waiting.
            if (m_loadObjectPool.Count == 0)
                return new LoadObjectInfo();

            return m_loadObjectPool.Dequeue();
        }

        private void PushbackLoadObjectInfo(LoadObjectInfo info)
        {
            // The Contains check stops one object from being queued twice, which would hand it to
            // two requests at once.
            if (info != null && !m_loadObjectPool.Contains(info))
            {
                info.func1 = null;
                info.func2 = null;
                info.assets.Clear();
                m_loadObjectPool.Enqueue(info);
            }
        }

        public ObjectPool<GameObject> GetPool(string poolName)
        {
            // Returns null when no pool of that name exists.
            if (ObjectPoolManager.Instance.ExistPool(poolName))
            {
                return ObjectPoolManager.Instance.GetAnObjectPool<GameObject>(poolName);
            }

            return null;
        }

        public bool IsExistPool(string poolName)
        {
            return ObjectPoolManager.Instance.ExistPool(poolName);
        }

        /// <summary>
        /// poolName文件路径 + 文件名 根目录 用 / 拼接
        /// return 如果创建出pool则返回，否则返回已经存在的Pool.
        /// </summary>
        public virtual ObjectPool<GameObject> CreatePool(string poolName, bool isAutoCreate, int initNum, int maxCount, GameObject prefab = null, bool isDisabled = true)
        {
            // An existing pool is returned as it is; the new count, prefab and flags are ignored.
            ObjectPool<GameObject> objPool = GetPool(poolName);
            if (objPool != null)
            {
                return objPool;
            }
            return ObjectPoolManager.Instance.CreateAnObjectPool<GameObject>(poolName, new GameObjectPoolCreater(prefab, isDisabled), isAutoCreate, initNum, maxCount);
        }

        public virtual void RemovePool(string poolName)
        {
            if (ObjectPoolManager.Instance.ExistPool(poolName))
            {
                ObjectPoolManager.Instance.DisposeAPool<GameObject>(poolName);
            }
        }

        /// <summary>
        /// 生成一个UI元素,如果资源已经加载，取出对应元素，没有，则先生成对象池，再取出对象
        /// </summary>
        public virtual GameObject Pop(string poolName)
        {
            // Returns null when there is no pool or the pool yields nothing.
            ObjectPool<GameObject> objPool = GetPool(poolName);

            if (objPool != null)
            {
                GameObject obj = objPool.Pop();
                if (obj == null)
                {
                    return null;
                }
                // 原始物体还会放在pool中，但这样修改可以从这里统计正在使用的东西
                string name = string.Concat(obj.name, "_using");
                // "Effect" becomes "Effect_using"; the creators' Push methods set the name back to
                // the pool name.
                obj.name = name;
                return obj;
            }
            return null;
        }

        public virtual void Push(string poolName, GameObject gameObj)
        {
            // Objects pushed to a pool that does not exist are silently left alone.
            ObjectPool<GameObject> objPool = GetPool(poolName);

            if (objPool != null)
            {
                objPool.PushGo(gameObj);
            }
        }

        /// <summary>
        /// 预加载资源到对象池
        /// </summary>
        protected void PreloadInternal(DictionaryList<string, int> assetNames, LuaFunction func1, Action<GameObject[]> func2)
        {
            // Cleared here, so it holds only the names from this call.
            _needLoadNames.Clear();
            LoadObjectInfo r = GetLoadObjectInfo();
            r.func1 = func1;
            r.func2 = func2;
            r.assets.Clear();
            for (int i = 0, count = assetNames.Count; i < count; i++)
            {
                var assetName = assetNames.GetKeyAt(i);
                var v = assetNames.GetValueAt(i);
                // Entries are copied into the request, so callers may reuse or clear assetNames
                // afterwards.
                r.assets.Add(assetName, v);

                // A name is loaded only if it has no pool and no load in progress; otherwise the
                // request just waits for the pool to appear.
                bool existPool = IsExistPool(assetName);
                if (!existPool && !_loadingAssets.Contains(assetName))
                {
                    _needLoadNames.Add(assetName, v);
                }
            }
            // Adding the request before any load starts means a completion callback, even an
            // immediate one, can find it.
            _cacheRequests.Add(r);
            // Nothing new to load: the request completes now if all its pools exist, or else waits
            // for loads already running.
            if (_needLoadNames.Count == 0)
            {
                HandleCacheRequests();
                return;
            }

            // assetName and count are declared inside the loop, so each completion callback keeps
            // its own values.
            for(int i=0;i<_needLoadNames.Count;i++)
            {
                var assetName = _needLoadNames.GetKeyAt(i);
                var count = _needLoadNames.GetValueAt(i);
                _loadingAssets.Add(assetName);
                Util.ResourceMgr.LoadPrefab(assetName, assetName, (UnityEngine.Object[] objs) =>
                {
                    if (null == objs || objs.Length == 0)
                    {
                        // A failed load only clears the in-progress flag: a later request can
                        // retry, and the waiting request stays queued.
                        _loadingAssets.Remove(assetName);
                        return;
                    }

                    GameObject obj = objs[0] as GameObject;
                    if (null == obj)
                    {
                        _loadingAssets.Remove(assetName);
                        return;
                    }
                    // _prefabs and the pool are keyed by the requested asset name, which is
                    // what waiting requests check pools by.
                    _prefabs.Add(assetName, obj);
                    // The requested count becomes the initial pool size, with pool auto-creation
                    // on and a limit of 150.
                    ObjectPool<GameObject> pool = CreatePool(assetName, true, count, 150, obj);
                    _loadingAssets.Remove(assetName);
                    // One finished load may complete several waiting requests, so all of them are
                    // checked.
                    HandleCacheRequests();
                });
            }
        }

        protected void HandleCacheRequests()
        {
            // No waiting requests: nothing to do.
            if (_cacheRequests.Count == 0)
            {
                return;
            }

            // Goes backwards because finished requests are removed during the loop, and entries
            // added by callbacks land at the end, past the current index.
            for (int i = _cacheRequests.Count - 1; i >= 0; i--)
            {
                LoadObjectInfo request = _cacheRequests[i];
                LuaFunction func1 = request.func1;
                Action<GameObject[]> func2 = request.func2;
                DictionaryList<string, int> assets = request.assets;
                bool hasAll = true;
                // A single missing pool is enough to keep the request waiting.
                for (int j = 0; j < assets.Count; j++)
                {
                    var assetName = assets.GetKeyAt(j);
                    bool existPool = IsExistPool(assetName);
                    if (!existPool)
                    {
                        hasAll = false;
                        break;
                    }
                }

                if (!hasAll)
                {
                    continue;
                }
                // Removed before the callbacks run, so a callback that calls this method again
                // does not complete it twice.
                _cacheRequests.Remove(request);
                // A request whose callbacks were both cleared, for example by RemoveLoadReqest,
                // pops nothing and is only recycled.
                if (func1 != null || func2 != null)
                {
                    _requestResult.Clear();
                    for (int k = 0; k < assets.Count; k++)
                    {
                        var assetName = assets.GetKeyAt(k);
                        // One instance per asset in request order; an entry is null if its pool
                        // has nothing to give.
                        GameObject obj = Pop(assetName);
                        _requestResult.Add(obj);
                    }
                    if (func1 != null)
                    {
                        func1.Call<object>(_requestResult.ToArray());
                    }
                    if (func2 != null)
                    {
                        func2(_requestResult.ToArray());
                    }
                }
                // Callbacks and assets are cleared before the object goes back to the reuse queue.
                PushbackLoadObjectInfo(request);
            }
        }

        /// <summary>
        /// 删除预加载请求通知
        /// </summary>
        public void RemoveLoadReqest(Action<GameObject[]> request)
        {
            // Clears only the C# callback of matching requests; they stay queued, still complete,
            // and any Lua callback still fires.
            for (int i = _cacheRequests.Count - 1; i >= 0; i--)
            {
                if (_cacheRequests[i].func2 == request)
                {
                    _cacheRequests[i].func2 = null;
                }
            }
        }
        /// <summary>
        /// 对于不存在的资源需要先添加到 LoadObjectInfo 
        /// </summary>
        public void AddPreLoadAssetName(string name)
        {
            // Stores the resolved real path, which is what IsPreLoadAsset and Reset compare
            // against.
            string realPath = Util.ResourceMgr.GetRealAssetPath(name);
            if (!_cacheAssets.Contains(realPath))
            {
                _cacheAssets.Add(realPath);
            }
        }

        public bool IsPreLoadAsset(string name)
        {
            // Expects a resolved real path, not the short asset name.
            return _cacheAssets.Contains(name);       
        }

        #region Auto Added

        public GameObject Create(string poolName = "")
        {
            // Empty GameObject named after the pool, placed under the pool parent.
            GameObject obj = new GameObject(poolName);
            obj.transform.SetParent(UIUtils.UIGameObjectPoolParent);
            obj.transform.localScale = Vector3.one;
            obj.transform.localPosition = Vector3.zero;
            return obj;
        }

        public void DisposeOne(GameObject obj, string poolName = "")
        {
            UnityEngine.Object.Destroy(obj);
        }

        public void Push(GameObject obj, string poolName = "")
        {
            Transform root = UIUtils.UIGameObjectPoolParent;
            // Without a pool parent, the object's name and transform are left as they are.
            if (root != null)
            {
                obj.name = poolName;
                obj.transform.SetParent(root);
                obj.transform.localScale = Vector3.one;
                obj.transform.localPosition = Vector3.zero;
            }
        }

        public void Reset()
        {
            // A prefab is kept if its real path was registered through AddPreLoadAssetName or a
            // config item marks it to keep; otherwise its pool is removed and its bundle unloaded.
            for (int i = 0; i < _prefabs.Count; i++)
            {
                string poolName = _prefabs.GetKeyAt(i);
                string realPath = Utils.Util.ResourceMgr.GetRealAssetPath(poolName);

                if (IsPreLoadAsset(realPath))
                {
                    continue;
                }

                if(IsKeepPreLoadRes(poolName))
                {
                    continue;
                }
                RemovePool(poolName);
                Util.ResourceMgr.UnloadAssetBundle(poolName, true);
            }
        }

        /// <summary>
        /// 是否是接受持久预加载的配置
        /// </summary>
        public bool IsKeepPreLoadRes(string abName)
        {
            // Only items with isKeep == 1 count; a match on either the resolved read path or the
            // bundle name is enough.
            for (int i = 0, max = _keepChangeMap.Count; i < max; i++)
            {
                PreLoadResItem item = _keepChangeMap[i];
                if (item.isKeep == 1)
                {
                    // albName 的读取目录
                    if (item.readAssetPath == abName || item.abName == abName)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion

    }

}
