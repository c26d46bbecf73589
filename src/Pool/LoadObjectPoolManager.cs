/*
 * Singleton front end for LoadObjectPoolCreaterBase. Its preload overloads turn a config name, a
 * list, a single name or a name-to-count map into one map and pass it to PreloadInternal, with an
 * optional Lua or C# callback. PreloadCommonAssets runs the shared common-asset preload only once,
 * guarded by canInit; later calls invoke the callback at once. Push resets the SpriteRenderer of
 * objects from the two map pools to white with no sprite before they go back to the pool.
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
    /// 资源请求，对外只需要调用此接口，PreloadObjects。
    /// 1.每个类都要实=实现一个初始化方法，初始化一些常用资源，在Config表中配置。
    /// 所有资源（非常用资源，根据资源类型特性进行加载、释放管理）都有各个类对外的接口Preload进行加载
    /// 如常用表情要始终保持，常用声音缓存3-5个, map cache1/2/3. 
    /// 2.在需要回收资源时，逐个调用 IPoolSetting接口中的Reset释放方法，释放一些资源。
    /// </summary>
    public class LoadObjectPoolManager : LoadObjectPoolCreaterBase
    {

        #region Auto Add
        private static LoadObjectPoolManager _instance;
        private Color _defaltColor;
        public static LoadObjectPoolManager Instance
        {
            get
            {
                // Created on first access, with no locking.
                if (_instance == null)
                {
                    _instance = new LoadObjectPoolManager();
                }
                return _instance;
            }
        }

        public void Init()
        {
            // Until Init runs, _defaltColor is the zero Color (0,0,0,0), which Push would apply to
            // map sprites.
            _defaltColor = new Color(1, 1, 1, 1);
        }
        /// <summary>
        /// True until PreloadCommonAssets first runs.
        /// </summary>
        private bool canInit = true;

        public void InitSharedAssetBundle(Action initOK = null)
        {
            // Both branches only invoke initOK.
            if (canInit)
            {
                //循环依赖问题，在初始化的过程中需要预加载的ab可能并未加载进去
                if (initOK != null)
                    initOK();
            }
            else
            {
                if (initOK != null)
                    initOK();
            }
        }

        /// <summary>
        /// 加载公用资源
        /// </summary>
        public void InitSharedAssets(Action initOK = null)
        {
            // While canInit is still true, initOK is not called at all; it is called only after
            // PreloadCommonAssets has run.
            if (canInit)
            {
            }
            else
            {
                if (initOK != null)
                    initOK();
            }
        }
        
        public void PreloadCommonAssets(Action initOK, Action<uint, uint> process = null)
        {
            if (canInit)
            {
                // Cleared before the preload starts, so a second call during loading invokes
                // initOK at once instead of waiting for the load.
                canInit = false;
                m_PreAssetCtrl.PreloadAsset(initOK, process);
            }
            else
            {
                initOK();
            }
        }

        public new void CreatePool(string poolName, bool isAutoCreate, int initNum, int maxCount, GameObject prefab, bool isDisabled = true)
        {
            // Hides the base method rather than overriding it; calls through a base-typed
            // reference reach the base version, which returns the pool.
            base.CreatePool(poolName, isAutoCreate, initNum, maxCount, prefab, isDisabled);
        }

        public override GameObject Pop(string poolName)
        {
            GameObject go = base.Pop(poolName);
            return go;
        }

        public override void Push(string poolName, GameObject gameObj)
        {
            // Cleaned before going back to the pool, so the next Pop gets a reset renderer.
            ClearGameObject(poolName, gameObj);
            base.Push(poolName, gameObj);
        }

        private void ClearGameObject(string poolName, GameObject gameObj)
        {
            // Only these two map pools get their renderers reset.
            if (poolName == "Map_Geometry_Pools" || poolName == "Map_Transparent_Pools")
            {
                SpriteRenderer sr = gameObj.GetComponent<SpriteRenderer>();
                if (sr != null)
                {
                    // Compares first so a renderer that is already white is not assigned again.
                    if (sr.color != _defaltColor)
                    {
                        sr.color = _defaltColor;
                    }
                    sr.sprite = null;
                }
            }
        }

        /// <summary>
        /// 预加载指定目录内的预加载物体
        /// </summary>
        public void PreLoadObjects(string preloadResConfigName)
        {
            // abNames is shared by every overload and cleared first; PreloadInternal copies its
            // entries, so reusing it afterwards is fine.
            abNames.Clear();
            List<PreLoadResItem> items = Config.Instance.PreloadConf.GetScenePreLoadItems(preloadResConfigName);
            if (items != null)
            {
                for (int i = 0, max = items.Count; i < max; i++)
                {
                    PreLoadResItem item = items[i];
                    // Keep items are appended on every call, with no check for duplicates.
                    if (item.isKeep == 1)
                    {
                        _keepChangeMap.Add(item);
                    }

                    if (item.initPoolNum < 1)
                    {
                        // Raises counts below 1 to 1 (0 becomes 1), changing the config item
                        // itself so each pool starts with at least one instance.
                        item.initPoolNum = 1;
                    }
                    // Saved so IsKeepPreLoadRes can match on the resolved path as well as the
                    // bundle name.
                    item.readAssetPath = Utils.Util.ResourceMgr.GetRealAssetPath(item.abName);
                    abNames.Add(item.abName, item.initPoolNum);
                }
                PreloadInternal(abNames, null, null);
            }
        }

        /// <summary>
        /// 预加载指定目录内的预加载物体
        /// </summary>
        public void PreloadObjects(List<string> assetNames)
        {
            // An empty list is ignored, and no request is queued.
            if (assetNames.Count > 0)
            {
                abNames.Clear();
                for (int i = 0, max = assetNames.Count; i < max; i++)
                {
                    abNames.Add(assetNames[i], 1);
                }
                PreloadInternal(abNames, null, null);
            }
        }

        public void PreloadObjects(string resName, LuaFunction func)
        {
            // A null or empty name is ignored, so the Lua callback is never called.
            if (!string.IsNullOrEmpty(resName))
            {
                abNames.Clear();
                abNames.Add(resName, 1);
                PreloadInternal(abNames, func, null);
            }
        }

        public void PreloadObjects(string resName, Action<GameObject[]> func)
        {
            if (!string.IsNullOrEmpty(resName))
            {
                abNames.Clear();
                abNames.Add(resName, 1);
                PreloadInternal(abNames, null, func);
            }
        }

        public void PreloadObject(string resName, int count)
        {
            if (!string.IsNullOrEmpty(resName))
            {
                abNames.Clear();
                // count becomes the initial pool size used when the prefab first loads.
                abNames.Add(resName, count);
                PreloadInternal(abNames, null, null);
            }
        }




        /// <summary>
        /// 预加载一批
        /// </summary>
        public void PreloadObjects(DictionaryList<string, int> abNames)
        {
            // The parameter hides the abNames field and is passed on as it is; an empty map queues
            // nothing.
            if (abNames.Count > 0)
            {
                PreloadInternal(abNames, null, null);
            }
        }

        /// <summary>
        /// 预加载一批
        /// </summary>
        public void PreloadObjects(DictionaryList<string, int> abNames, Action<GameObject[]> func)
        {
            // With an empty map, func is never called.
            if (abNames.Count > 0)
            {
                PreloadInternal(abNames, null, func);
            }
        }


        #endregion

    }
}
