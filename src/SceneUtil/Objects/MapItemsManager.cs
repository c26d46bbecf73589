/*
 * Keeps the single registry of map objects (NPCs, items and plain objects), the sprite caches they
 * draw from, and the sprites left behind by dead objects. It also fronts a FallObjManager that
 * handles dropped items. Objects are found by serverUid with a linear scan of _baseObjs. A pickup
 * is a round trip: PickUp sends the collect request and raises IsOnPickUp, then PickUpSuccess or
 * PickUpError ends it. OnFrameUpdate ticks every registered object while a hero exists, and Clear
 * tears everything down for a new scene.
 */
using System.Collections.Generic;
using ConstDefine;
using Data.Scene;
using DataManager;
using UI.Proxy;
using UnityEngine;
using Scene;
using Utils;

namespace SceneUtil.Objects
{
    public class MapItemsManager
    {
        /// <summary>
        /// True from sending a collect request until the main character's success or an error
        /// arrives.
        /// </summary>
        public bool IsOnPickUp;

        /// <summary>
        /// Created lazily by Instance on first access.
        /// </summary>
        private static MapItemsManager _instance;
        /// <summary>
        /// Every live map object; lookups, kills, pickups and frame updates all go through this
        /// list.
        /// </summary>
        private List<MapObjectBase> _baseObjs;

        private FallObjManager _fallManager;

        /// <summary>
        /// Pooled GameObjects placed by CreateDeathResource, destroyed by Clear.
        /// </summary>
        private List<GameObject> _dieResource;

        /// <summary>
        /// Sprites for item objects, keyed by asset name; Clear leaves this cache in place.
        /// </summary>
        public Dictionary<string, Sprite> ItemAsset;
        private Dictionary<string, Sprite> _sceneObjectAsset;

        private MapItemsManager() {
            _baseObjs = new List<MapObjectBase>();

            ItemAsset = new Dictionary<string, Sprite>();
            SceneObjectAsset = new Dictionary<string, Sprite>();
            _dieResource = new List<GameObject>();

            _fallManager = new FallObjManager();
        }
        public static MapItemsManager Instance {
            get {
                if (_instance == null)
                {
                    _instance = new MapItemsManager();
                }

                return _instance;
            }
        }

        public Dictionary<string, Sprite> SceneObjectAsset {
            get
            {
                return _sceneObjectAsset;
            }
            set
            {
                _sceneObjectAsset = value;
            }
        }
        /// <summary>
        /// A null or empty name, or one that is not cached, yields null.
        /// </summary>
        public Sprite GetSceneObjectAsset(string sceneObjName) {
            Sprite spriteAsset = null;
            if (sceneObjName != null && sceneObjName != string.Empty)
            {
                SceneObjectAsset.TryGetValue(sceneObjName, out spriteAsset);
            }
            return spriteAsset;
        }

        public void Clear() {
            int count = _baseObjs.Count;
            // Walks backwards because each object is removed from the list before it is destroyed.
            for (int i = count - 1; i >= 0; i--)
            {
                MapObjectBase item = _baseObjs[i];
                _baseObjs.Remove(item);
                item.Destroy();
                item = null;
            }
            _baseObjs.Clear();

            count = _dieResource.Count;
            for (int i = 0; i < count; i++)
            {
                Util.SafeDestroy(_dieResource[i]);
            }
            _dieResource.Clear();
            if (_sceneObjectAsset != null)
            {
                _sceneObjectAsset.Clear();
            }
            // The fall manager's lists still hold objects that were destroyed above, so they are
            // emptied too.
            _fallManager.Clear();
        }

        public void CreateNpc(Data.Scene.NPCData data) {
            MapNpcObject map = new MapNpcObject(data);
            _baseObjs.Add(map);
            map.Load();
        }

        /// <summary>
        /// Takes a GameObject from the map geometry pool and uses it as the sprite left behind at
        /// pos; if the pool returns nothing, no sprite is placed.
        /// </summary>
        public void CreateDeathResource(string deathResource, Vector2 pos) {
            GameObject go = Util.LoadObjectPoolMgr.Pop("Map_Geometry_Pools");
            if (go != null)
            {
                go.SetActive(true);
                go.name = deathResource;
                SpriteRenderer sr = go.GetComponent<SpriteRenderer>();
                Sprite spriteAsset = null;
                // An unknown resource name keeps the pooled object's previous sprite.
                if (sr != null && _sceneObjectAsset.TryGetValue(deathResource, out spriteAsset))
                {
                    sr.sprite = spriteAsset;
                }

                go.transform.SetParent(Util.MapMgr.ItemParent);
                go.transform.position = pos;
                go.transform.localScale = Vector3.one;
                Util.MapMgr.SetSprieRenderSortingLayerName("ActiveLayer", sr, true);
                // Tracked so that Clear destroys it with the scene.
                _dieResource.Add(go);
            }
        }

        public MapObjectBase GetSceneItemByUid(uint serverUid) {
            int count = _baseObjs.Count;
            for (int i = 0; i < count; i++)
            {
                MapObjectBase item = _baseObjs[i];
                if (item.CommonData.serverUid == serverUid)
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// A uid of 0 is ignored.
        /// </summary>
        public void Kill(uint serverUid) {
            if (serverUid == 0)
            {
                return;
            }

            MapObjectBase obj = GetSceneItemByUid(serverUid);
            if (obj != null)
            {
                // Removed from the registry before ExecuteDeath, so later lookups during teardown
                // no longer find it.
                _baseObjs.Remove(obj);
                obj.ExecuteDeath(ExecuteDeathSourceType.Server);
            }
            else
            {
                Debuger.Log("找不到要干掉的东西："+serverUid);
            }
        }
        /// <summary>
        /// Accepts the uid as text; invalid strings are ignored.
        /// </summary>
        public void Kill(string name) {
            if (StringUtil.StringIsValid(name))
            {
                Kill(StringUtil.StringToUint(name, ""));
            }
        }

        /// <summary>
        /// MapObjectBase.Load builds each GameObject's name from its serverUid, which is how the
        /// colliding object is mapped back here.
        /// </summary>
        public void InteractOnCollisionEnter2D(GameObject go, bool isArrived) {
            uint serverId = StringUtil.StringToUint(go.name, "");
            MapObjectBase obj = GetSceneItemByUid(serverId);
            obj.OnCollisionEnter2D(go, isArrived);
        }
        /// <summary>
        /// A uid of 0 sends nothing and leaves IsOnPickUp unchanged.
        /// </summary>
        public void PickUp(uint serverUid) {
            if (serverUid == 0)
            {
                return;
            }
            IsOnPickUp = true;
            onlineproto.cs_collect_item data = new onlineproto.cs_collect_item();
            data.uid = serverUid;
            Util.NetworkMgr.SendCSharpProtoProtocal<onlineproto.cs_collect_item>(data);
        }
        /// <summary>
        /// Handles any character's collect result; only the main character's result clears
        /// IsOnPickUp and releases the package reservation.
        /// </summary>
        public void PickUpSuccess(onlineproto.sc_collect_item data) {
            
            bool isMain = false;
            if (data.userid == Util.MainCharacterData.charid)
            {//采集成功，则从地图上移除
                IsOnPickUp = false;
                isMain = true;
                Util.MapMgr.SceneShowing.ReLockSelect();
            }
            uint uid = data.uid;
            MapObjectBase obj = GetSceneItemByUid(uid);
            // Only item objects are removed here; an NPC with the same uid stays in the registry.
            if (obj != null && obj is MapItemObject)
            {
                _baseObjs.Remove(obj);
                _fallManager.PickUpSuccess(obj);

                // Releases the one slot that GetAutoPickUpNearFallItem reserved for this item.
                if (isMain)
                {
                    Util.MainCharacterData.PackageData.DelWillPutInPackageItem(obj.CommonData.tableID, 1);
                }
                (obj as MapItemObject).ExecuteDeath(ExecuteDeathSourceType.Server);
                obj = null;
            }

            // Runs even when no matching item was found.
            Util.MapMgr.RemoveRecordServerCreateNpc(uid);
        }
        public void PickUpError() {
            IsOnPickUp = false;
        }

        public void FallItemNoti(onlineproto.sc_drop_unit_noti data) {
            _fallManager.FallItemNoti(data);
        }
        public bool IsCanSelect(uint itemId) {
            return _fallManager.IsCanSelect(itemId);
        }
        public void ResetCheckFallObjs() {
            _fallManager.ResetCheckFallObjs();
        }
        public void CreateSceneItem(ItemData item) {
            _fallManager.CreateSceneItem(item);
        }
        /// <summary>
        /// Registers the item without loading it; callers call Load themselves, as CreateSceneItem
        /// does.
        /// </summary>
        public MapItemObject CreateItem(ItemData item) {
            MapItemObject itemObj = new MapItemObject(item);
            _baseObjs.Add(itemObj);
            return itemObj;
        }
        public void FallItemComplete(onlineproto.sc_drop_unit_noti data, MapItemObject itemObj) {
            _fallManager.FallItemComplete(data,itemObj);
        }
        public List<MapObjectBase> GetAutoPickUpNearFallItem() {
            return _fallManager.GetAutoPickUpNearFallItem();
        }

        /// <summary>
        /// Builds a plain MapObjectBase from NPC data, registers it and loads it.
        /// </summary>
        public void AddObj(NPCData npcData) {
            MapObjectBase obj = new MapObjectBase();
            obj.CreateObj(npcData);
            _baseObjs.Add(obj);
            obj.Load();
        }

        /// <summary>
        /// Objects are not ticked until the hero exists.
        /// </summary>
        public void OnFrameUpdate(float delta) {
            if (Util.PlayerMgr.Hero == null)
            {
                return;
            }
            int count = _baseObjs.Count;
            for (int i = 0; i < count; i++)
            {
                MapObjectBase item = _baseObjs[i];
                item.OnFrameUpdate(delta);
            }
        }
    }
}
