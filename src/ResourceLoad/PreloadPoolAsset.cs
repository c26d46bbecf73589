/*
 * Preloads map, transparent-map and player prefabs into object pools, and item sprites into
 * MapItemsManager. Outside debug mode it also preloads the shared bundles. It reports progress
 * along the way and calls a final callback at the end. PreloadAsset resets the counters, sets how
 * many steps must finish, and starts every loader. Each loader registers its asset path with the
 * pool manager, then loads through ResourceManager. Prefab loaders fill their pools a slice per
 * frame in a coroutine. Each finished step raises _preLoadCount and the progress units, and
 * CheckCallback fires initOK when _preLoadCount equals _maxLoadCount.
 */
using UnityEngine;
using System.Collections;
using Pool;
using SceneUtil.Objects;
using ConstDefine;
using Utils;
using System.Collections.Generic;

namespace ResourceLoad
{
    public class PreloadPoolAsset
    {
        /// <summary>
        /// Finished steps: one per pool, one per item sprite asset and one per shared bundle name.
        /// </summary>
        private uint _preLoadCount = 0;
        private System.Action _callback;
        private System.Action<uint, uint> _process;
        /// <summary>
        /// Progress denominator: 500 + 100 + 20 + 100 + 50 = 770 units.
        /// </summary>
        private int _totalCount;
        private int _currCount;
        static string[] ITEM_ASSET_NAME = { "Item", "CommonUI","PetIcon" };
        static string[] SHAREDASSETNAME = { "font", "shaders" };

        private uint _maxLoadCount = 8;

        private int _preMapCount = 500;
        private int _preTransparentMapCount = 100;
        private int _prePlayerCount = 20;
        private int _itemAssetCount = 100;
        private int _shardAssetCount = 50;

        public void PreloadAsset(System.Action initOK, System.Action<uint, uint> process)
        {
            // Rebuilt on every call so the item list, and with it the step count, follows the
            // flag: PetIcon is loaded only when preload is enabled.
            if (AppConst.IS_EXECUTE_PRELOAD)
                ITEM_ASSET_NAME = new string[] { "Item", "CommonUI", "PetIcon" };
            else
                ITEM_ASSET_NAME = new string[] { "Item", "CommonUI" };

            _currCount = 0;
            _totalCount = _preMapCount + _preTransparentMapCount + _prePlayerCount + _itemAssetCount + _shardAssetCount;
            _callback = initOK;
            _process = process;
            _preLoadCount = 0;
            List<System.Action> callbacks = new List<System.Action>();


            if (AppConst.DebugMode == false)
            {

                callbacks.Add(PreLoadSharedAssets);//共享assetbundle

                // 8 = 2 shared names + map + player + 3 item assets + transparent; without PetIcon
                // the count is 7.
                if (AppConst.IS_EXECUTE_PRELOAD)
                    _maxLoadCount = 8;
                else
                    _maxLoadCount = 7;
            }
            else
            {
                // Debug mode skips the shared bundles, so 6 = map + player + 3 items +
                // transparent, or 5 with two items.
                if (AppConst.IS_EXECUTE_PRELOAD)
                    _maxLoadCount = 6;
                else
                    _maxLoadCount = 5;
            }

            callbacks.Add(PreloadCreateMap);
            callbacks.Add(PreloadCreatePlayerAsset);
            callbacks.Add(PreloadItemAssets);
            callbacks.Add(PreloadCreateMapTransparent);


            // Each loader only starts its load; its step completes in a callback, in whatever
            // order the loads finish.
            for (int i = 0, length = callbacks.Count; i < length; ++i)
            {
                callbacks[i]();
            }
        }

        /// <summary>
        /// Spreads initNum creations over frameNum frames. For example, the map case of 500 over 30
        /// makes 16 per frame (480 in total), then the remaining 20 after the loop. Players, 20
        /// over 5, get 4 per frame and no remainder. The step counts as finished only after the
        /// remainder is made, and a null pool means it never counts.
        /// </summary>
        private IEnumerator OnPreCreatePerFrame(ObjectPool<GameObject> pool, int frameNum, int initNum)
        {
            if (pool != null)
            {
                int numvalue = initNum / frameNum;
                int modvalue = initNum % frameNum;

                for (int i = 0; i < frameNum; ++i)
                {
                    pool.CreateObj(numvalue);

                    _currCount += numvalue;
                    CheckCallback();

                    yield return null;
                }

                // Progress for the remainder is reported only by the CheckCallback call after the
                // step is counted.
                if (modvalue > 0)
                {
                    _currCount += modvalue;
                    pool.CreateObj(modvalue);
                }

                _preLoadCount++;
                CheckCallback();
            }
        }

        private void PreloadCreateMap()
        {
            string name = "Map_Geometry";

            AddPreLoadAssetName(name);

            // If the first loaded object is not a GameObject, no pool or coroutine starts and this
            // step never counts, so initOK is not called.
            Util.ResourceMgr.LoadPrefab(name, name, delegate (UnityEngine.Object[] objs)
            {
                GameObject model = objs[0] as GameObject;

                if (model != null)
                {
                    Util.LoadObjectPoolMgr.CreatePool("Map_Geometry_Pools", true, 0, 5000, model, true);
                    ObjectPool<GameObject> pool = Util.LoadObjectPoolMgr.GetPool("Map_Geometry_Pools");
                    // The pool is fetched by the same name it was created under, and the coroutine
                    // runs on the resource manager.
                    Util.ResourceMgr.StartCoroutine(OnPreCreatePerFrame(pool, 30, _preMapCount));
                }
            });
        }
        
        /// <summary>
        /// 加载透明模型
        /// </summary>
        private void PreloadCreateMapTransparent()
        {
            string name = "Map_Transparent";
            AddPreLoadAssetName(name);
            Util.ResourceMgr.LoadPrefab(name, name, delegate (UnityEngine.Object[] objs)
            {
                GameObject model = objs[0] as GameObject;
                if (model != null)
                {
                    Util.LoadObjectPoolMgr.CreatePool("Map_Transparent_Pools", true, 0, 2000, model, true);
                    ObjectPool<GameObject> pool = Util.LoadObjectPoolMgr.GetPool("Map_Transparent_Pools");
                    // 100 over 30 frames gives 3 per frame (90), then 10 after the loop.
                    Util.ResourceMgr.StartCoroutine(OnPreCreatePerFrame(pool, 30, _preTransparentMapCount));
                }
            });
        }

        private void PreloadCreatePlayerAsset()
        {
            //玩家信息模型
            string playername = "Anima_Seer";
            AddPreLoadAssetName(playername);
            Util.ResourceMgr.LoadPrefab(playername, playername, delegate (UnityEngine.Object[] objs)
            {

                GameObject model = objs[0] as GameObject;
                if (model != null)
                {
                    Util.LoadObjectPoolMgr.CreatePool("Player_Pools", true, 0, 100, model, true);
                    ObjectPool<GameObject> pool = Util.LoadObjectPoolMgr.GetPool("Player_Pools");
                    Util.ResourceMgr.StartCoroutine(OnPreCreatePerFrame(pool, 5, _prePlayerCount));
                }
            });
        }

        private void PreloadItemAssets()
        {
            for (int i = 0, length = ITEM_ASSET_NAME.Length; i < length; i++)
            {
                string assetName = ITEM_ASSET_NAME[i];
                AddPreLoadAssetName(assetName);

                // Each item asset is its own step and adds 100 >> 1 = 50 units, so two assets
                // cover _itemAssetCount exactly.
                Util.ResourceMgr.LoadSprite(assetName, assetName + "_asset", delegate (UnityEngine.Object[] sprites)
                {
                    for (int j = 0, len = sprites.Length; j < len; j++)
                    {
                        Sprite itemasset = sprites[j] as Sprite;
                        if (itemasset == null)
                        {
                            // A null entry is logged and skipped; the asset still counts as
                            // finished.
                            Debug.LogError("LoadMapAsset：资源有NULL");
                            continue;
                        }
                        else
                        {
                            // Sprites are keyed by their own name.
                            MapItemsManager.Instance.ItemAsset.Add(itemasset.name, itemasset);
                        }
                    }

                    _currCount += _itemAssetCount >> 1;
                    _preLoadCount++;
                    CheckCallback();

                });
            }
        }

        private void PreLoadSharedAssets()
        {
            for (int i = 0, length = SHAREDASSETNAME.Length; i < length; i++)
            {
                string assetName = SHAREDASSETNAME[i];
                AddPreLoadAssetName(assetName);
            }

            // One shared load covers both names, so its callback adds two steps and all 50 shared
            // units at once.
            Util.ResourceMgr.PreLoadAsset(SharedAssetType.SharedAssetbundle, SHAREDASSETNAME, delegate (UnityEngine.Object[] obsj)
            {
                _currCount += _shardAssetCount;
                _preLoadCount += 2;
                CheckCallback();
            });
        }

        private void AddPreLoadAssetName(string name)
        {
            // Only a resolved path is registered; an empty result is skipped, yet the caller's
            // load still runs.
            string realpath = Util.ResourceMgr.GetRealAssetPath(name);
            if (!string.IsNullOrEmpty(realpath))
            {
                Util.LoadObjectPoolMgr.AddPreLoadAssetName(realpath);
            }
        }

        private void CheckCallback()
        {
            if (_process != null)
            {
                _process((uint)_currCount, (uint)_totalCount);
            }

            // The step increments add up exactly to _maxLoadCount, so only the last step to finish
            // meets this equality. Calls before that, including the per-frame ones, only report
            // progress.
            if (_preLoadCount == _maxLoadCount && _callback != null)
            {
                _callback();
            }
        }
    }
}
