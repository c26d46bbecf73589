/*
 * Loads and caches the home scene's sprites and two prefabs, then signals a single callback once
 * every load has reported back. Load stores the callback and calls the Lua function
 * HomeManager.LoadHomeNeedAss. StartLoadAss, a separate public entry point, receives the expected
 * count and atlas names and starts all loads at once. Each asynchronous result fills a name-keyed
 * sprite table or keeps an inactive prefab instance, then decrements _needReLoadCount and calls
 * CheckComplete. The getters read those tables, and Clear empties them and destroys the instances.
 */
namespace Home
{
    using UnityEngine;
    using System.Collections.Generic;
    using ResourceLoad;
    using Utils;
    /// <summary>
    /// 家园加载资源管理
    /// </summary>
    public class HomeResourceManager
    {
        /// <summary>
        /// 设备相关资源
        /// </summary>
        const string ITEM_ATLAS_NAME = "Item";
        /// <summary>
        /// Replaced by StartLoadAss. Until then it is empty, so ClearAllMemory has no home atlases
        /// to unload.
        /// </summary>
        string[] HOME_ATLAS_NAME = new string[] {};
        
        string[] HOME_FENGJING_NAME = new string[] { };

        private Dictionary<string, Sprite> _deviceAssets = new Dictionary<string, Sprite>();
        private Dictionary<string, Sprite> _fengjingAssets = new Dictionary<string, Sprite>();
        /// <summary>
        /// 物品的贴图
        /// </summary>
        private Dictionary<string, Sprite> _itemAssets = new Dictionary<string, Sprite>();

        private System.Action _complete;

        public GameObject roomLiftObj;
        public GameObject roomObj;

        private int _needReLoadCount = 0;

        public HomeResourceManager()
        {
        }

        public void Load(System.Action callBack)
        {
            _complete = callBack;
			Util.LuaMgr.GetLuaFunction("HomeManager.LoadHomeNeedAss").Call();
        }
        public void Clear()
        {
            _deviceAssets.Clear();
            _fengjingAssets.Clear();
            _itemAssets.Clear();
            if (roomLiftObj != null)
            {
                Util.SafeDestroy(roomLiftObj);
            }

            if (roomObj != null)
            {
                // Bundles are unloaded only when a Room instance exists.
                ClearAllMemory();
                Util.SafeDestroy(roomObj);
            }

            // Dropping the callback lets loads still in flight finish without calling it.
            _complete = null;
        }

        public void StartLoadAss(int num, string[] homeAltas, string[] fengjingAltas)
        {
            // num must equal the callbacks started below: one for the Item atlas, one per home
            // atlas, one per HOME_FENGJING_NAME entry, plus two prefabs. Example: 3 and 2 names
            // give 1 + 3 + 2 + 2 = 8. The callback fires only when the count reaches exactly 0.
            _needReLoadCount = num;
            HOME_ATLAS_NAME = homeAltas;
            HOME_FENGJING_NAME = fengjingAltas;
            LoadSprite();
            LoadGameObj();
        }
        /// <summary>
        /// 检查加载是否完成
        /// </summary>
        private void CheckComplete()
        {
            if (_needReLoadCount == 0 && _complete != null)
            {
                _complete();
                // Clearing it makes the callback fire at most once per Load.
                _complete = null;
            }
        }

        /// <summary>
        /// 加载图片资源
        /// </summary>
        private void LoadSprite()
        {
                      
            Util.ResourceMgr.LoadSprite(ITEM_ATLAS_NAME, "Item_asset", (itemSprites) =>
            {
                for (int index = 0; index < itemSprites.Length; index++)
                {
                    Sprite item = itemSprites[index] as Sprite;
                    if (item == null)
                    {
                        Debuger.LogError("LoadItemAsset：资源有NULL");
                        continue;
                    }
                    // For a duplicate sprite name, the first one loaded is kept.
                    if (!_itemAssets.ContainsKey(item.name))
                    {
                        _itemAssets.Add(item.name, item);
                    }
                }

                _needReLoadCount--;
                CheckComplete();
            });


            for (int i = 0; i < HOME_ATLAS_NAME.Length; i++)
            {
                // Each atlas loads from a bundle named after it with "_asset" appended.
                Util.ResourceMgr.LoadSprite(HOME_ATLAS_NAME[i], HOME_ATLAS_NAME[i] + "_asset", (deviceSprites) =>
                {
                    for (int index = 0; index < deviceSprites.Length; index++)
                    {
                        Sprite sp = deviceSprites[index] as Sprite;
                        if (sp == null)
                        {
                            Debuger.LogError("LoadDeviceAsset：资源有NULL");
                            continue;
                        }
                        if (!_deviceAssets.ContainsKey(sp.name))
                        {
                            _deviceAssets.Add(sp.name, sp);
                        }
                    }
                    _needReLoadCount--;
                    CheckComplete();
                });
            }

            for (int i = 0; i < HOME_FENGJING_NAME.Length; i++)
            {
                Util.ResourceMgr.LoadSprite(HOME_FENGJING_NAME[i], HOME_FENGJING_NAME[i] + "_asset", (deviceSprites) =>
                {
                    for (int index = 0; index < deviceSprites.Length; index++)
                    {
                        Sprite sp = deviceSprites[index] as Sprite;
                        if (sp == null)
                        {
                            Debuger.LogError("LoadDeviceAsset：资源有NULL");
                            continue;
                        }
                        if (!_fengjingAssets.ContainsKey(sp.name))
                        {
                            _fengjingAssets.Add(sp.name, sp);
                        }
                    }
                    _needReLoadCount--;
                    CheckComplete();
                });
            }
        }

        void LoadGameObj()
        {
            Util.ResourceMgr.LoadPrefab("Anima_elevator", "Anima_elevator", (objs) =>
            {
                // Only the first returned object is used. The counter is decremented even when
                // that object is null, so a missing prefab does not block completion.
                Object obj = objs[0];
                if (obj != null)
                {
                    GameObject go = Object.Instantiate(obj) as GameObject;
                    go.name = "RoomLift";
                    go.SetActive(false);
                    roomLiftObj = go;
                }
                _needReLoadCount--;
                CheckComplete();
            });

            Util.ResourceMgr.LoadPrefab("Room", "Room", (objs) =>
            {
                Object obj = objs[0];
                if (obj != null)
                {
                    GameObject go = Object.Instantiate(obj) as GameObject;
                    go.name = "Room";
                    go.SetActive(false);
                    roomObj = go;
                }

                _needReLoadCount--;
                CheckComplete();
            });
        }

        public Sprite GetDeviceSprite(string spName)
        {
            // Each getter returns null for an unknown name.
            if (_deviceAssets.ContainsKey(spName))
            {
                return _deviceAssets[spName];
            }
            return null;
        }
        public Sprite GetFengjingSprite(string spName)
        {
            if (_fengjingAssets.ContainsKey(spName))
            {
                return _fengjingAssets[spName];
            }
            return null;
        }

        public Sprite GetItemSprite(string spName)
        {
            if (_itemAssets.ContainsKey(spName))
            {
                return _itemAssets[spName];
            }
            return null;
        }


        public void ClearAllMemory()
        {
            // Unloads the bundle of every home atlas from the last StartLoadAss. It also unloads
            // one bundle built from "fengjing", not from the HOME_FENGJING_NAME entries. The Item
            // bundle is not unloaded here.
            for (int i = 0; i < HOME_ATLAS_NAME.Length; i++)
            {
                string atlasName = Util.Concat(HOME_ATLAS_NAME[i], "_asset");
                Util.ResourceMgr.UnloadAssetBundle(atlasName, true);
            }

            string atlasName1= Util.Concat("fengjing", "_asset");
            Util.ResourceMgr.UnloadAssetBundle(atlasName1, true);
        }

    }

} 
