/*
 * Runs the whole cycle of entering a map, as a lazily created singleton. EnterMap clears the
 * previous scene and stores the new ids, then starts the Enter coroutine. That coroutine parses
 * path, map and scene data through AsyncManager, and ShowLoadingBar then loads the map and
 * scene-object sprite bundles. Once both bundle sets report back and the main panel is up,
 * ResourceComplete builds the map sprites in batches, creates the waiting players and queues the
 * server units. When map creation and unit loading have both finished, ExecuteResourceComplete
 * tells the server and brings the hero in. Between entries it keeps a uid-keyed record of server
 * units, applies server updates and removals to it, and drives the scene subsystems from Update;
 * each EnterState change fires one-shot Lua callbacks.
 */
namespace Manager
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using DG.Tweening;
    using UnityEngine;

    public class MapManager
    {
        /// <summary>
        /// Created on first read of Instance and never replaced, so every caller shares the same
        /// collections and flags.
        /// </summary>
        private static MapManager _instance;
        /// <summary>
        /// Pool for map sprites on the "MapLayer" layer; GetMapItemByLayer and PushMapItemByLayer
        /// route every other layer name to the transparent pool below.
        /// </summary>
        public const string MAP_Geometry_POOL_NAME = "Map_Geometry_Pools";
        /// <summary>
        /// Pool for map sprites on any layer other than "MapLayer"; SelectImage also pops its
        /// object from this pool.
        /// </summary>
        public const string MAP_Transparent_POOL_NAME = "Map_Transparent_Pools";
        public const string PLAYER_POOL_NAME = "Player_Pools";
        public const string SEER_MODEL_NAME = "Anima_Seer";
        public const string TRANSFORM_ITEM = "Scene/Item";
        /// <summary>
        /// Clear, CheckMainPanel and IntervalMainPanel pass the literal "check_main_panel" instead
        /// of this constant, so changing the constant alone does not rename the timer.
        /// </summary>
        private const string CHECK_MAIN_PANEL_TIMER_NAME = "check_main_panel";
        /// <summary>
        /// Set in EnterMap from the instance table's type column; if the table has no row for the
        /// raid, the previous map's type is kept.
        /// </summary>
        private MapType _currMapType;
        private bool _isCurrentVersion = true;
        private bool _isSeaMoveNew = true;
        private bool _isSeaMoveOldNew = true;
        /// <summary>
        /// Lets the first Update after the ship entrance refresh hot areas and visibility even
        /// while the hero stands still; Clear sets it back to true.
        /// </summary>
        private bool _isFirstShipInOver = true;
        /// <summary>
        /// Filled by GetMaxPlayerNum once the map data is ready; ShowOtherPlayers and
        /// ShowPlayerEnter stop creating players at this count, except on Home maps.
        /// </summary>
        public uint _maxPlayerNum;
        private uint _mapId;
        /// <summary>
        /// Holds the map id that was current just before the latest EnterMap call.
        /// </summary>
        private uint _frontMapId;
        /// <summary>
        /// Holds the raid id passed to EnterMap; IsSeaPlanet and the other planet checks, IsInHome
        /// and IsInMainCity all compare against it.
        /// </summary>
        private uint _planetId;
        private uint _sceneId;
        private ConstDefine.WeatherType _weatherType;
        /// <summary>
        /// Parsed map XML whose MapDataList maps a layer name to its sprite items; CreateMap walks
        /// it once per bundle dictionary.
        /// </summary>
        private Data.Map.ParseMapData mapData;
        /// <summary>
        /// The player record whose userid matched the main character's charid, captured while
        /// players are created.
        /// </summary>
        private onlineproto.map_player_data_t _heroInitialData;
        private Dictionary<string, Sprite> _commonAssets;
        /// <summary>
        /// One sprite dictionary per entry of the scene's resource array. Entries are appended in
        /// array order before each load finishes, so each index always matches its bundle.
        /// </summary>
        private List<Dictionary<string, Sprite>> _mapAssets;
        /// <summary>
        /// Maps each placed map sprite to its layer name, so Clear can push it back into the pool
        /// it came from.
        /// </summary>
        private DictionaryList<GameObject, string> _mapItems;
        private Coroutine _createMapCoroutine;
        private List<Bounds> _mapActivityItems;
        private List<SpriteRenderer> _mapMapTopLayerItems;
        private Data.Map.ParseMapPathData _mapPathData;
        private Data.Map.MapItem.SceneData _sceneData;
        /// <summary>
        /// One-shot Lua callbacks keyed by enter state; the EnterState setter runs and removes a
        /// state's list the next time that state is set.
        /// </summary>
        private DictionaryList<CurrEnterState, List<LuaInterface.LuaFunction>> _enterStateCallBack;
        /// <summary>
        /// Uids whose prefab, once loaded, is thrown along a parabola from the hero's position;
        /// each uid is removed when its tween finishes.
        /// </summary>
        private List<uint> _fallNpcs;
        /// <summary>
        /// Units sent with EnterMap that have not finished loading yet. LoadCompleteNpc removes
        /// entries as they load, and ExecuteResourceComplete logs and drops whatever remains.
        /// </summary>
        private List<onlineproto.unit_data_t> _enterMapWillCreateNpc;
        /// <summary>
        /// Cache from client-only ids to server unit data, filled lazily by
        /// GetUnitDataByClientOnlyId and pruned by RemoveClientIDDic.
        /// </summary>
        private DictionaryList<uint, onlineproto.unit_data_t> _clientIDDic;
        /// <summary>
        /// True from Clear until EnterMap resets it. Asynchronous callbacks and timers check it so
        /// work left over from the previous map stops.
        /// </summary>
        private bool _isClear;
        /// <summary>
        /// Progress flag for the loading watchdog: set whenever something loads, and reset by
        /// LoadedCheckError on its next tick.
        /// </summary>
        private bool _isLoadedOne;
        /// <summary>
        /// Consecutive watchdog ticks with no progress; compared against the two static thresholds
        /// below.
        /// </summary>
        private uint _notLoadedOneSeconds;
        private const string LOADING_TIMER_NAME = "loading_timer_name";
        /// <summary>
        /// False during entry until CreateEnterMapNpcByServer has queued the enter-map units. Until
        /// then, server update and remove lists only edit the pending list.
        /// </summary>
        private bool _isAddWillCreate;
        private GameObject _selectImage;
        /// <summary>
        /// The client's record of server-created units keyed by uid; most lookups, updates and
        /// removals go through it.
        /// </summary>
        private DictionaryList<uint, onlineproto.unit_data_t> _recordServerCreateNpc;
        private Scene.FallAgent _fallAgent;
        /// <summary>
        /// Pool names that Clear removes from the object pool manager before emptying this list.
        /// </summary>
        private DictionaryList<string, int> _preLoadingDic;
        /// <summary>
        /// Player records that wait until the state reaches MapAssetComplete; ShowOtherPlayers
        /// creates them and then empties the list.
        /// </summary>
        private List<onlineproto.map_player_data_t> _willCreatePlayers;
        private List<uint> _notUseActionFusionNpcId;
        private CurrEnterState _currEnterState;
        /// <summary>
        /// Reused swap-scene request. Its raid_id doubles as a duplicate guard, so ChangeMap sends
        /// again for the same raid only with isRepeatSending. EnterMap resets it to 0 for every map
        /// type except Home.
        /// </summary>
        private onlineproto.cs_swap_scene csSwapScene;
        private onlineproto.cs_update_path_info csUpdatePathInfo;
        /// <summary>
        /// Day-time value from EnterMap that DayNightManager receives in ResourceComplete.
        /// </summary>
        public uint _enterDayTime;
        private Scene.SceneShowing _sceneShowing;
        private List<onlineproto.simple_unit_data_t> _powerNpcInfoList;
        private CurrBossState _bossState;
        private List<onlineproto.phase_info_t> _phaseInfoList;
        public bool isHeroShipFlag;
        /// <summary>
        /// Static thresholds read lazily from global-set rows 0xb3 and 180. Zero means not read
        /// yet, so a row whose value parses to 0 is read again on every watchdog tick.
        /// </summary>
        private static uint _maxLoadingSecond;
        private static uint _maxLoadingItemSecond;
        private Coroutine _enterCoroutine;
        private Transform _mapParent;
        private GameObject _scene;
        private bool _isHideMapCamera;
        private Transform _weatherEffect;
        private Transform _shadow;
        private Transform _playerParent;
        private Transform _itemParent;
        private Transform _cameraParent;
        private Camera _mapCamera;
        /// <summary>
        /// Server units for which no client data could be built; the watchdog subtracts them from
        /// the total before it computes the loaded fraction.
        /// </summary>
        private int _clientNoDataNpc;
        /// <summary>
        /// Number of enter-map units, set in EnterMap; zero makes CreateEnterMapNpcByServer mark
        /// scene objects loaded at once.
        /// </summary>
        private int _totalNpc;
        private bool _mapLoaded;
        private bool _sceneObjLoaded;
        /// <summary>
        /// Fixed head start added to both sides of the loading ratio, so the bar begins part-way
        /// instead of at zero.
        /// </summary>
        private const int SIMULATION_NPC = 20;
        private int _currNpcComplete;
        private const string CHECK_HERO_CREATE = "check_hero_create";
        /// <summary>
        /// Retry count for TryCheckHero; the tenth retry without a hero logs the player out.
        /// </summary>
        private uint _checkHeroCreate;
        private Action<GameObject, uint> _prefabLoadCompleteCallback;
        private Action<uint> _deathCallback;
        private Action<uint> _serverDelCallback;
        /// <summary>
        /// This flag and the next must both be true before TryResourceComplete goes on; each is set
        /// by its own bundle-loading path.
        /// </summary>
        private bool _mapAssetsComplete;
        private bool _sceneObjectItemsComplete;
        /// <summary>
        /// Set from outside through Recalculation to force Update to refresh hot areas and
        /// visibility when the hero is idle.
        /// </summary>
        private bool _isRecalculation;

        /// <summary>
        /// Only reachable through Instance. Allocates the collections that every method assumes
        /// exist; _enterStateCallBack, csUpdatePathInfo and _notUseActionFusionNpcId are created on
        /// first use instead.
        /// </summary>
        private MapManager()
        {
            this._commonAssets = new Dictionary<string, Sprite>();
            this._mapAssets = new List<Dictionary<string, Sprite>>();
            this._mapItems = new DictionaryList<GameObject, string>();
            this._mapActivityItems = new List<Bounds>();
            this._mapMapTopLayerItems = new List<SpriteRenderer>();
            this._fallAgent = new Scene.FallAgent();
            this._enterMapWillCreateNpc = new List<onlineproto.unit_data_t>();
            this._recordServerCreateNpc = new DictionaryList<uint, onlineproto.unit_data_t>();
            this._clientIDDic = new DictionaryList<uint, onlineproto.unit_data_t>();
            this.csSwapScene = new onlineproto.cs_swap_scene();
            // Starting at 0 means the first ChangeMap call for any nonzero raid passes the
            // duplicate guard.
            this.csSwapScene.raid_id = 0;
            this._preLoadingDic = new DictionaryList<string, int>();
            this._willCreatePlayers = new List<onlineproto.map_player_data_t>();
            this._sceneShowing = new Scene.SceneShowing();
            this._fallNpcs = new List<uint>();
        }

        public void AddFallNpc(uint uid)
        {
            this._fallNpcs.Add(uid);
        }

        public void AddMapObject(DataManager.NpcItem item, Vector2 pos, Vector2 scale, Vector2 rota)
        {
        }

        /// <summary>
        /// Records server data without creating any scene object. UpdateSceneObjectItems removes a
        /// uid before re-adding it, but this method adds directly.
        /// </summary>
        public void AddRecordServerCreateNpc(onlineproto.unit_data_t data)
        {
            this._recordServerCreateNpc.Add(data.uid, data);
        }

        /// <summary>
        /// Loads the river prefab asynchronously and parents the instance at the origin of the
        /// given object, at five times its scale, on the "UpperLayer" sorting layer.
        /// </summary>
        private void AddRiverEffect(GameObject parent)
        {
            Utils.Util.ResourceMgr.LoadPrefab("Effect_River", "Effect_River", delegate (UnityEngine.Object[] objs) {
                UnityEngine.Object prefab = objs[0];
                if (prefab != null)
                {
                    GameObject river = UnityEngine.Object.Instantiate(prefab) as GameObject;
                    river.transform.SetParent(parent.transform);
                    river.transform.localPosition = Vector3.zero;
                    river.transform.localScale = Vector3.one * 5f;
                    Renderer component = river.GetComponent<Renderer>();
                    if (component != null)
                    {
                        component.sortingLayerName = "UpperLayer";
                    }
                }
            });
        }

        /// <summary>
        /// Does nothing until scene data is loaded. It re-enables audio sources, then starts the
        /// scene's background music and the scene's ambient effects.
        /// </summary>
        public void AddSceneSound()
        {
            if (this._sceneData != null)
            {
                Nanager.AudioManager.Instance.UpdateAudioSourceState(true);
                Nanager.AudioManager.Instance.PlayBgm(this._sceneData, string.Empty);
                Nanager.AudioManager.Instance.PlaySceneEffectBgBySceneItem(this._sceneData);
            }
        }

        /// <summary>
        /// Plays the ship entrance only on Duplicate maps when the Lua quest check returns true;
        /// otherwise it shows the hero and starts scene audio at once. Setting isShipInOver to
        /// false pauses the hero-driven scene refresh in Update until the ship finishes.
        /// </summary>
        public void AddShipIn()
        {
            bool flag = Utils.Util.LuaMgr.GetLuaFunction("QuestManager.GetQuestIsComplete").Invoke<int, bool>(3);
            Utils.Util.LuaMgr.GetLuaFunction("ShipPanelCtrl.removeModule").Call();
            if ((Utils.Util.MapMgr.CurrMapType == MapType.Duplicate) && flag)
            {
                ShipInOutManager.Instance.isShipInOver = false;
                ShipInOutManager.Instance.AddShip(Utils.Util.PlayerMgr.Hero, shipState.ENTERSTATE, 0f, 0f);
            }
            else
            {
                Utils.Util.PlayerMgr.Hero.Show();
                this.AddSceneSound();
            }
        }

        /// <summary>
        /// Unlike the overload without arguments, always plays the ship entrance at the given
        /// point, and moves the camera there first so the ship appears in view.
        /// </summary>
        public void AddShipIn(float posx, float posy)
        {
            bool flag = Utils.Util.LuaMgr.GetLuaFunction("QuestManager.GetQuestIsComplete").Invoke<int, bool>(3);
            Utils.Util.LuaMgr.GetLuaFunction("ShipPanelCtrl.removeModule").Call();
            ShipInOutManager.Instance.isShipInOver = false;
            Utils.Util.PlayerMgr.CameraFollow.transform.position = new Vector3(posx, posy);
            ShipInOutManager.Instance.AddShip(Utils.Util.PlayerMgr.Hero, shipState.ENTERSTATE, posx, posy);
        }

        public void AddSpecialSpine(uint onlyId, Vector2 pos, string resourceName, string actionName)
        {
            global::Scene.SceneSpecialSpineManager.Instance.Add(onlyId, pos, resourceName, actionName);
        }

        /// <summary>
        /// Tears down everything from the current map. EnterMap calls it before it stores the new
        /// map's ids, so any check of map state here sees the map being left.
        /// </summary>
        public void Clear()
        {
            if (this._enterCoroutine != null)
            {
                Utils.Util.ResourceMgr.StopCoroutine(this._enterCoroutine);
                this._enterCoroutine = null;
            }
            Utils.Util.TimerMgr.RemoveTimer("check_main_panel");
            Manager.Async.AsyncManager.Instance.Dispose();
            Nanager.AudioManager.Instance.Clear2DAudioSource();
            Nanager.AudioManager.Instance.ClearAudioSource();
            // Raised early so load callbacks, timers and coroutines still in flight stop touching
            // state while it is torn down.
            this._isClear = true;
            this._isAddWillCreate = false;
            if (this.IsSeaPlanet && (Utils.Util.PlayerMgr.Hero != null))
            {
                Utils.Util.PlayerMgr.Hero.FixedOrder(false, 0, false);
                global::Scene.SeaPlanet.AirBladder.Instance.Destroy();
            }
            if (this._createMapCoroutine != null)
            {
                Utils.Util.ResourceMgr.StopCoroutine(this._createMapCoroutine);
                this._createMapCoroutine = null;
            }
            this._checkHeroCreate = 0;
            Utils.Util.TimerMgr.RemoveTimer("check_hero_create");
            Utils.Util.TimerMgr.RemoveTimer("loading_timer_name");
            // Unloads the bundles for every scene-object entry and resource entry, each named as
            // the entry plus "_asset", passing true to the unload call.
            if (this._sceneData != null)
            {
                int num = 0;
                int length = this._sceneData.sceneObjectItem.Length;
                while (num < length)
                {
                    string abName = Utils.Util.Concat(this._sceneData.sceneObjectItem[num], "_asset", null, null, null, null, null, null, null, null);
                    Utils.Util.ResourceMgr.UnloadAssetBundle(abName, true);
                    num++;
                }
                num = 0;
                length = this._sceneData.resource.Length;
                while (num < length)
                {
                    string name = Utils.Util.Concat(this._sceneData.resource[num], "_asset", null, null, null, null, null, null, null, null);
                    Utils.Util.ResourceMgr.UnloadAssetBundle(name, true);
                    num++;
                }
            }
            this._isFirstShipInOver = true;
            this._currNpcComplete = 0;
            this._mapLoaded = false;
            this._sceneObjLoaded = false;
            this._heroInitialData = null;
            this._willCreatePlayers.Clear();
            this._mapAssets.Clear();
            // Each map sprite goes back to the pool chosen by its recorded layer before the
            // dictionary is cleared; clearing first would lose that routing.
            int count = this._mapItems.Count;
            for (int i = 0; i < count; i++)
            {
                GameObject mapItem = this._mapItems.GetKeyAt(i);
                string layerName = this._mapItems.GetValueAt(i);
                this.PushMapItemByLayer(layerName, mapItem);
            }
            this._mapItems.Clear();
            this._mapActivityItems.Clear();
            this._mapMapTopLayerItems.Clear();
            Utils.Util.PlayerMgr.Clear();
            Utils.Util.SceneMgr.Reset();
            Utils.Util.LoadObjectPoolMgr.Reset();
            // Uses _currMapType of the map being left. The hero's grab and vehicle are reset only
            // when leaving a map that is not Home.
            if ((Utils.Util.PlayerMgr.Hero != null) && ((this._currMapType != MapType.Home)))
            {
                Utils.Util.PlayerMgr.Hero.GrabNpcUid = 0;
                if (Utils.Util.PlayerMgr.Hero.VechileData != null)
                {
                    VechileManager.Instance.HeroStopVehicle(Utils.Util.PlayerMgr.Hero);
                }
            }
            // Removes every pool named in _preLoadingDic, then empties the list so the next map
            // starts with none.
            int preLoadingCount = this._preLoadingDic.Count;
            for (int j = 0; j < preLoadingCount; j++)
            {
                string poolName = this._preLoadingDic.GetKeyAt(j);
                Utils.Util.LoadObjectPoolMgr.RemovePool(poolName);
            }
            this._preLoadingDic.Clear();
            this._sceneShowing.Clear();
            this._enterMapWillCreateNpc.Clear();
            this._recordServerCreateNpc.Clear();
            this._clientIDDic.Clear();
            this._fallNpcs.Clear();
            global::Scene.BubbleManager.Instance.Clear();
            SceneUtil.Objects.MapItemsManager.Instance.Clear();
            SceneEffectManager.Instance.Clear();
            global::Scene.ShadowManager.Instance.Reset();
            global::Scene.HUDManager.Instance.Reset();
            global::Scene.SceneSpecialSpineManager.Instance.Reset();
            SceneUtil.HotAreaManager.Instance.Reset();
            PlayerManager.Instance.Clear();
            Utils.EffectUtil.Destroy();
            this._sceneObjectItemsComplete = false;
            SceneUtil.SceneObjectCreate.Instance.Clear();
            this._mapAssetsComplete = false;
            this._isFirstShipInOver = true;
            this._isRecalculation = false;
            Utils.Util.ResourceMgr.Clear();
            AStarUtil.AStar.Instance.Clear();
            // Drops Lua enter-state callbacks for states that were never reached, so none fire
            // during the next map's entry.
            if (this._enterStateCallBack != null)
            {
                this._enterStateCallBack.Clear();
            }
            // Only the prefab-load callback is dropped; death and server-delete callbacks stay
            // registered across maps.
            this._prefabLoadCompleteCallback = null;
            Utils.Util.LuaMgr.GetLuaFunction("TaskDirectlyDoCtrl.Clear").Call();
            Utils.Util.LuaMgr.GetLuaFunction("MinMapCtrl.ClearMinMapNpc").Call();
            Utils.Util.SuitMgr.Clear();
        }

        /// <summary>
        /// Starts the repeating watchdog; ExecuteResourceComplete removes it on success, and
        /// LoadedCheckError removes it before forcing a relogin.
        /// </summary>
        private void CheckLoadError()
        {
            Utils.Util.TimerMgr.SetInterval("loading_timer_name", 0x3e8, new TimerDelegate(this.LoadedCheckError), null, 0, null);
        }

        /// <summary>
        /// Reached once both bundle sets are loaded. If the main panel has already been seen it
        /// goes straight on; otherwise it polls IntervalMainPanel on a repeating timer until the
        /// panel shows.
        /// </summary>
        private void CheckMainPanel()
        {
            if (!this._isClear)
            {
                if (ConstDefine.AppConst.MAINPANEL_COMPLETE)
                {
                    this.ResourceComplete();
                }
                else
                {
                    Utils.Util.TimerMgr.SetInterval("check_main_panel", 0x3e8, new TimerDelegate(this.IntervalMainPanel), null, 0, null);
                }
            }
        }

        /// <summary>
        /// The state must become MapAssetComplete first: ShowOtherPlayers creates nothing below
        /// that state, and CreateEnterMapNpcByServer acts only in that exact state.
        /// </summary>
        private void ResourceComplete()
        {
            this.EnterState = CurrEnterState.MapAssetComplete;
            this.SetMapAsset();
            this.ShowOtherPlayers();
            DayNightManager.Instance.CallTime(this._enterDayTime);
            SceneManager.Instance.StartCurrentScene();
            Utils.SceneWeather.Instance.ChangeWeather(this.SceneWeatherType);
            this.CreateEnterMapNpcByServer();
        }

        /// <summary>
        /// Places every map item whose sprite name is a key in this one bundle dictionary; items
        /// from other bundles are skipped here and placed when their own dictionary is passed.
        /// </summary>
        private IEnumerator CreateMap(Dictionary<string, Sprite> assets)
        {
            int createNum = 0;
            int len = this.mapData.MapDataList.Count;
            for (int i = 0; i < len; i++)
            {
                string key = this.mapData.MapDataList.GetKeyAt(i);
                List<Data.Map.MapDataItem> value = this.mapData.MapDataList.GetValueAt(i);
                int valueCount = value.Count;
                for (int k = 0; k < valueCount; k++)
                {
                    Data.Map.MapDataItem item = value[k];
                    Sprite sp = null;
                    // An item is skipped when its sprite is missing from this dictionary or the
                    // pool returns no object.
                    if (assets.TryGetValue(item.spriteName, out sp))
                    {
                        GameObject map = this.GetMapItemByLayer(key);
                        if (map != null)
                        {
                            map.gameObject.SetActive(true);
                            map.isStatic = true;
                            map.name = item.spriteName;
                            map.transform.position = item.position;
                            map.transform.localScale = item.scale;
                            map.transform.eulerAngles = item.rotation;
                            SpriteRenderer component = map.GetComponent<SpriteRenderer>();
                            component.sprite = sp;
                            component.sortingOrder = item.OrderLayer;
                            // Passing true keeps the world position, scale and rotation just set,
                            // instead of reinterpreting them relative to MapParent.
                            map.transform.SetParent(this.MapParent, true);
                            if (Utils.StringUtil.StringIsValid(item.color))
                            {
                                // Color is applied only when the string splits into exactly four
                                // comma-separated parts, read as r, g, b and a; for example
                                // "1,1,1,0.5" gives half transparency, while any other count keeps
                                // the renderer's color.
                                string[] strArray = item.color.Split(new char[] { ',' });
                                int colorPartCount = strArray.Length;
                                if (colorPartCount == 4)
                                {
                                    Color color;
                                    color.r = Utils.StringUtil.StringToFloat(strArray[0], string.Empty);
                                    color.g = Utils.StringUtil.StringToFloat(strArray[1], string.Empty);
                                    color.b = Utils.StringUtil.StringToFloat(strArray[2], string.Empty);
                                    color.a = Utils.StringUtil.StringToFloat(strArray[3], string.Empty);
                                    component.color = color;
                                }
                            }
                            this.SetSprieRenderSortingLayerName(key, component, false);
                            this._mapItems.Add(map, key);
                            if (key == "ActiveLayer")
                            {
                                this._mapActivityItems.Add(component.bounds);
                            }
                            else if (key == "MapTopLayer")
                            {
                                this._mapMapTopLayerItems.Add(component);
                            }
                            createNum++;
                            // Yields one frame after every 50 placed objects; for 120 items it
                            // pauses after the 50th and the 100th, and the last 20 finish in the
                            // same frame as the call ends.
                            if (createNum >= 50)
                            {
                                createNum = 0;
                                yield return null;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs CreateMap for each bundle dictionary in order, then marks the map as loaded and
        /// tries to finish entry; entry completes only when the scene objects are also loaded.
        /// </summary>
        private IEnumerator StartCreateMap()
        {
            int i = 0;
            int count = this._mapAssets.Count;
            while (i < count)
            {
                yield return this.CreateMap(this._mapAssets[i]);
                i++;
            }
            this._mapLoaded = true;
            this.LoadSceneNpcComplete();
            // Unloads the map bundles with false, unlike Clear, which passes true for the same
            // names.
            this.UnloadMapAb();
            this._createMapCoroutine = null;
        }

        /// <summary>
        /// May return null when the pool is empty; CreateMap checks for that and skips the item.
        /// </summary>
        public GameObject GetMapItemByLayer(string layerName)
        {
            if (layerName == "MapLayer")
            {
                return Utils.Util.LoadObjectPoolMgr.Pop(MAP_Geometry_POOL_NAME);
            }
            return Utils.Util.LoadObjectPoolMgr.Pop(MAP_Transparent_POOL_NAME);
        }

        public void PushMapItemByLayer(string layerName, GameObject go)
        {
            if (layerName == "MapLayer")
            {
                Utils.Util.LoadObjectPoolMgr.Push(MAP_Geometry_POOL_NAME, go);
            }
            else
            {
                Utils.Util.LoadObjectPoolMgr.Push(MAP_Transparent_POOL_NAME, go);
            }
        }

        /// <summary>
        /// Does nothing while _isClear is set. The scene subsystems that need a finished scene run
        /// only after ResourceComplte; the rest run every frame.
        /// </summary>
        public void Update(float delta)
        {
            if (!this._isClear)
            {
                SceneUtil.SceneObjectCreate.Instance.OnFrameUpdate();
                global::Scene.HUDManager.Instance.OnFrameUpdate(delta);
                if (this._currEnterState == CurrEnterState.ResourceComplte)
                {
                    this.ShowOtherPlayers();
                    if (ShipInOutManager.Instance.isShipInOver && (Utils.Util.PlayerMgr.Hero != null))
                    {
                        // With the ship entrance done, hot areas, visibility and the scene refresh
                        // only on the first pass, while the hero walks or pushes a box, or while
                        // Recalculation is set, so an idle hero does not trigger them every frame.
                        if (((this._isFirstShipInOver || (Utils.Util.PlayerMgr.Hero.CurrActionStatus == SceneUtil.InteractionSceneSpine.ActionStatus.Walk)) || (Utils.Util.PlayerMgr.Hero.CurrBehaviorStatus == Data.Scene.BehaviorStatus.PushBox)) || this._isRecalculation)
                        {
                            this._isFirstShipInOver = false;
                            SceneUtil.HotAreaManager.Instance.Update();
                            this._sceneShowing.Update();
                            SceneManager.Instance.Update(delta);
                        }
                    }
                    SceneUtil.Objects.MapItemsManager.Instance.OnFrameUpdate(delta);
                }
                if (this.IsSeaPlanet)
                {
                    global::Scene.SeaPlanet.AirBladder.Instance.Update();
                }
                PlayerManager.Instance.Update(delta);
                ShipInOutManager.Instance.OnTime(null);
                MapPathManager.Instance.Update(delta);
                CecilliaManager.Instance.Update(delta);
            }
        }

        /// <summary>
        /// Asks the server to swap scenes. The stored raid_id blocks a second request for the same
        /// raid until EnterMap resets it or isRepeatSending is true.
        /// </summary>
        public void ChangeMap(uint raidId, uint serverId = 0, uint sceneUid = 0, uint mapId = 0, uint sceneId = 0, uint directEnter = 0, bool isRepeatSending = false)
        {
            if ((this.csSwapScene.raid_id != raidId) || isRepeatSending)
            {
                if (Utils.Util.PlayerMgr.Hero != null)
                {
                    // Walking is interrupted and all tweens are killed before the request, so
                    // nothing keeps moving the hero while the swap is pending.
                    Utils.Util.PlayerMgr.Hero.InterruptWalk();
                }
                Utils.TweenUtil.KillAll(null);
                global::Scene.SceneProtocolAgent.Instance.KillAllDotweens();
                this.csSwapScene.raid_id = raidId;
                this.csSwapScene.map_id = mapId;
                this.csSwapScene.scene_id = sceneId;
                this.csSwapScene.direct_enter = directEnter;
                this.csSwapScene.scene_uid = sceneUid;
                this.csSwapScene.server_id = serverId;
                Utils.Util.NetworkMgr.SendCSharpProtoProtocal<onlineproto.cs_swap_scene>(this.csSwapScene);
                // Raid 0x270f sends a different telemetry event pair than every other raid.
                if (raidId == 0x270f)
                {
                    Network.HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSrvRecvCsCreateRole, shareproto.new_tran_const_t.kNewTranModeNewPlayer);
                }
                else
                {
                    Network.HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSrvCheckNickSucc, shareproto.new_tran_const_t.kNewTranModeNewPlayer);
                }
            }
        }

        /// <summary>
        /// Reuses one request object and creates the message and its data only once; every call
        /// overwrites type and walkable before sending.
        /// </summary>
        public void ChangeMapPathTypeInfo(uint type, bool walkable)
        {
            if (this.csUpdatePathInfo == null)
            {
                this.csUpdatePathInfo = new onlineproto.cs_update_path_info();
            }
            if (this.csUpdatePathInfo.data == null)
            {
                this.csUpdatePathInfo.data = new onlineproto.path_data_t();
            }
            this.csUpdatePathInfo.data.type = type;
            this.csUpdatePathInfo.data.walkable = walkable;
            Utils.Util.NetworkMgr.SendCSharpProtoProtocal<onlineproto.cs_update_path_info>(this.csUpdatePathInfo);
        }

        public void ChangeOnBecame(bool isShowing, SceneUtil.BaseSceneSpine target)
        {
            this._sceneShowing.ChangeOnBecame(isShowing, target);
        }

        public void ChangeOnBecame(bool isShowing, SceneUtil.Objects.MapObjectBase target)
        {
            this._sceneShowing.ChangeOnBecame(isShowing, target);
        }

        /// <summary>
        /// Hides the map by moving the camera to x = -100 rather than disabling it, and acts only
        /// when the state changes. DOKill stops tweens on the camera transform first so none move
        /// it back.
        /// </summary>
        public void ChangeSceneShowState(bool isHide)
        {
            if (this._isHideMapCamera != isHide)
            {
                this._isHideMapCamera = isHide;
                this.MapCamera.transform.DOKill(false);
                if (this._isHideMapCamera)
                {
                    this.MapCamera.transform.localPosition = new Vector3(-100f, 0f, -10f);
                }
                else
                {
                    this.MapCamera.transform.localPosition = new Vector3(0f, 0f, -10f);
                }
            }
        }

        /// <summary>
        /// Runs only while the state is MapAssetComplete. Queues every enter-map unit for creation,
        /// or marks scene objects loaded at once when there are none, and then lets later server
        /// lists apply directly.
        /// </summary>
        private void CreateEnterMapNpcByServer()
        {
            if (!this._isClear)
            {
                this._clientNoDataNpc = 0;
                if (this._currEnterState == CurrEnterState.MapAssetComplete)
                {
                    if (this._totalNpc > 0)
                    {
                        // Passes isCheckAddWillCreate as false, so each unit is applied even
                        // though _isAddWillCreate is still false at this point.
                        this.UpdateSceneObjectItems(this._enterMapWillCreateNpc, true, false);
                    }
                    else
                    {
                        this._sceneObjLoaded = true;
                        this.LoadSceneNpcComplete();
                    }
                    this._isAddWillCreate = true;
                }
            }
        }

        /// <summary>
        /// Runs after the map data is parsed. It starts both bundle loads and the preload for this
        /// map and scene's pool.
        /// </summary>
        private void DataComplete()
        {
            Utils.Util.SceneMgr.OnPreEnterScene(Data.Scene.SceneType.BIG_SCENE);
            this.LoadSceneAssets();
            this.LoadMapPreLoading();
        }

        public void DelSpecialSpine(uint onlyId)
        {
            global::Scene.SceneSpecialSpineManager.Instance.Del(onlyId);
        }

        public void DeathCallback(uint uid)
        {
            if (this._deathCallback != null)
            {
                this._deathCallback(uid);
            }
        }

        /// <summary>
        /// Passes to the fall agent created in the constructor.
        /// </summary>
        public void DeathFall(Data.Scene.NPCData npcData, Vector3 pos)
        {
            if (this._fallAgent != null)
            {
                this._fallAgent.DeathFall(npcData, pos);
            }
        }

        private void DelSpineByServer(uint uid)
        {
            SceneUtil.BaseSceneSpine spineByServerUid = Utils.Util.PlayerMgr.GetSpineByServerUid<SceneUtil.BaseSceneSpine>(uid);
            if (spineByServerUid != null)
            {
                Utils.Util.PlayerMgr.RemoveSpine(spineByServerUid);
            }
        }

        public onlineproto.map_player_data_t HeroInitialData()
        {
            return this._heroInitialData;
        }

        /// <summary>
        /// Returns the origin when no record matching the main character has been captured yet.
        /// </summary>
        public Vector2 HeroInitialPos()
        {
            if (this._heroInitialData != null)
            {
                return new Vector2(this._heroInitialData.x, this._heroInitialData.y);
            }
            return Vector2.zero;
        }

        /// <summary>
        /// Enters a map the server has assigned. It sends telemetry, clears the previous map,
        /// stores the new ids and pending units, and for every map type except Home starts the
        /// loading pipeline.
        /// </summary>
        public void EnterMap(uint raid_id, uint mapId, uint sceneId, List<onlineproto.unit_data_t> enterMapWillCreateNpc, uint dayTime = 0, uint fromRaidType = 2)
        {
            Debuger.Log("进入地图：" + raid_id + ">>>mapId:" + mapId + ">>>sceneId:" + sceneId, null, null, null, null, null, null, null, null, null, null);
            // For raid 0x270f the telemetry pair depends on fromRaidType (1, 2 or 3; other values
            // send nothing). Raid 0x4e21 sends nothing, and every other raid sends the same pair.
            if (raid_id == 0x270f)
            {
                switch (fromRaidType)
                {
                    case 1:
                        Network.HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSrvCreateAccountSucc, shareproto.new_tran_const_t.kNewTranCliReqGateList);
                        break;

                    case 2:
                        Network.HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSrvRecvCsCreateRole, shareproto.new_tran_const_t.kNewTranCliReqCsCreateRole);
                        break;

                    case 3:
                        Network.HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSrvCreateRoleSucc, shareproto.new_tran_const_t.kNewTranCliReqCsCreateRole);
                        break;
                }
            }
            else if (raid_id != 0x4e21)
            {
                Network.HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSrvCheckNickSucc, shareproto.new_tran_const_t.kNewTranCliReqGateList);
            }
            // Must be read before Clear and before _mapId is overwritten, so it holds the map
            // being left.
            this._frontMapId = this._mapId;
            this.Clear();
            if (UI.LoginPanel.LoginPanelCtrl.Instance != null)
            {
                Utils.Util.SetLoadingProgress(0, 100);
                UI.LoginPanel.LoginPanelCtrl.Instance.Close();
                Utils.Util.CloseSimpleLoadingPanel();
            }
            // Cleared right after Clear so the callbacks started by this entry are not ignored.
            this._isClear = false;
            this._planetId = raid_id;
            this._mapId = mapId;
            this._sceneId = sceneId;
            // Stores the caller's list object itself; LoadCompleteNpc and the removal paths later
            // remove entries from it as units load.
            this._enterMapWillCreateNpc = enterMapWillCreateNpc;
            this._totalNpc = this._enterMapWillCreateNpc.Count;
            DataManager.InstanceItem instanceDataByKey = DataManager.TableManager.GetInstance().GetInstanceDataByKey(raid_id);
            if (instanceDataByKey != null)
            {
                this._currMapType = (MapType)((int)instanceDataByKey.type);
            }
            Utils.Util.LuaMgr.GetLuaFunction("MapManager.EnterMapStart").Call();
            // Home maps skip the loading pipeline entirely and only re-enable protocol dispatch.
            if (this._currMapType == MapType.Home)
            {
                Utils.Util.NetworkMgr.IsBlockDispatchProtolcal = false;
            }
            else
            {
                this._enterDayTime = dayTime;
                this.csSwapScene.raid_id = 0;
                // Setting Start through the property also fires any Lua callbacks registered for
                // Start.
                this.EnterState = CurrEnterState.Start;
                this._isLoadedOne = false;
                this._notLoadedOneSeconds = 0;
                this.CheckLoadError();
                SceneUtil.SceneObjectCreate.Instance.SetFrameCreateNum(this.EnterState);
                this._enterCoroutine = Utils.Util.ResourceMgr.StartCoroutine(this.Enter());
                // On the sea planet, a hero whose spine has already loaded is pinned just below
                // the maximum sorting order, and the air bladder starts.
                if (((Utils.Util.PlayerMgr.Hero != null) && Utils.Util.PlayerMgr.Hero.IsLoadedSpineComplete) && this.IsSeaPlanet)
                {
                    Utils.Util.PlayerMgr.Hero.FixedOrder(true, (ConstDefine.AppConst.SORTINGORDER_MAX - 20), true);
                    global::Scene.SeaPlanet.AirBladder.Instance.Init();
                }
            }
        }

        /// <summary>
        /// Waits one frame, shows the simulated loading bar, and then parses the map data through
        /// AsyncManager; InitMapDataComplete continues the pipeline on success.
        /// </summary>
        private IEnumerator Enter()
        {
            yield return null;
            this.ShowLoadingBar();
            Manager.Async.AsyncManager.Instance.DoAsyncTask(new Action(this.InitDatas), new Action(this.InitMapDataComplete), true, new Action<object>(this.InitMapDataError));
        }

        /// <summary>
        /// Collects every recorded unit with the given table id; several can match, so the list may
        /// hold more than one.
        /// </summary>
        public List<onlineproto.unit_data_t> GetNPCForScene(uint npcId)
        {
            List<onlineproto.unit_data_t> list = new List<onlineproto.unit_data_t>();
            int count = this._recordServerCreateNpc.Count;
            for (int i = 0; i < count; i++)
            {
                onlineproto.unit_data_t item = this._recordServerCreateNpc.GetValueAt(i);
                if (item.id == npcId)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the first matching unit whose scene object exists and is showing in the camera,
        /// or null when none is.
        /// </summary>
        public GameObject GetNPCForSceneAndShowInCamera(uint npcId)
        {
            List<onlineproto.unit_data_t> nPCForScene = this.GetNPCForScene(npcId);
            int count = nPCForScene.Count;
            for (int i = 0; i < count; i++)
            {
                SceneUtil.BaseSceneUtil sceneUtilByUid = this.GetSceneUtilByUid(nPCForScene[i].uid, Data.Scene.SceneObjectType.NONE);
                if ((sceneUtilByUid != null) && sceneUtilByUid.CommonData.isShoingInCamera)
                {
                    return sceneUtilByUid.Transform.gameObject;
                }
            }
            return null;
        }

        public DataManager.NpcItem GetNPCItem(string gameObjectName)
        {
            return Utils.Util.PlayerMgr.GetSpineByName<SceneUtil.BaseSceneSpine>(gameObjectName).NpcItem;
        }

        /// <summary>
        /// The gather offset is computed from the NPC row, the hero's position and the unit's
        /// position, then added to the unit's position; non-NPC data or a missing row gives the
        /// origin.
        /// </summary>
        public Vector3 GetNpcGatherPoint(SceneUtil.BaseSceneUtil util)
        {
            if ((util != null) && (util.CommonData != null))
            {
                Data.Scene.NPCData npcData = util.CommonData as Data.Scene.NPCData;
                if (npcData.npcItem != null)
                {
                    return global::Scene.GetCollectionPoint.GetPoint(npcData.npcItem, Utils.Util.PlayerMgr.Hero.Position, util.Position) + new Vector3(util.Position.x, util.Position.y, 0f);
                }
            }
            return Vector3.zero;
        }

        /// <summary>
        /// Picks the table by the recorded unit's type; types other than Npc, Item, Effect and Pet
        /// return null.
        /// </summary>
        public T GetConfigByUid<T>(uint uid) where T : class
        {
            onlineproto.unit_data_t serverData = this.GetServerCreateNpcDataByUid(uid);
            Data.Scene.SceneObjectType type = (Data.Scene.SceneObjectType) serverData.type;
            T config = null;
            switch (type)
            {
                case Data.Scene.SceneObjectType.Npc:
                    config = DataManager.TableManager.GetInstance().GetNpcDataByKey(serverData.id) as T;
                    break;

                case Data.Scene.SceneObjectType.Item:
                    config = DataManager.TableManager.GetInstance().GetItemDataByKey(serverData.id) as T;
                    break;

                case Data.Scene.SceneObjectType.Effect:
                    config = DataManager.TableManager.GetInstance().GetEffectDataByKey(serverData.id) as T;
                    break;

                case Data.Scene.SceneObjectType.Pet:
                    config = DataManager.TableManager.GetInstance().GetPetDataByKey(serverData.id) as T;
                    break;
            }
            return config;
        }

        /// <summary>
        /// Finds the closest recorded item or NPC strictly nearer than maxDistance. A zero initPos,
        /// including a real origin, is replaced by the hero's position.
        /// </summary>
        public GameObject GetNearestNPC(LuaInterface.LuaFunction condition = null, Vector2 initPos = new Vector2(), float maxDistance = 100f)
        {
            if (initPos == Vector2.zero)
            {
                initPos = Utils.Util.PlayerMgr.Hero.Position;
            }
            onlineproto.unit_data_t t = null;
            int count = this._recordServerCreateNpc.Count;
            float nearestDistance = maxDistance;
            for (int i = 0; i < count; i++)
            {
                onlineproto.unit_data_t valueAt = this._recordServerCreateNpc.GetValueAt(i);
                float distance = Vector2.Distance(initPos, new Vector2(valueAt.x, valueAt.y));
                // Each match tightens the limit. With units at distances 50 and then 30 under a
                // limit of 100, the second replaces the first. The Lua condition runs only for
                // units nearer than the current best.
                if (((valueAt.type == onlineproto.enum_unit_type.unit_type_item) || (valueAt.type == onlineproto.enum_unit_type.unit_type_npc)) && (distance < nearestDistance))
                {
                    if ((condition == null) || condition.Invoke<onlineproto.unit_data_t, bool>(valueAt))
                    {
                        nearestDistance = distance;
                        t = valueAt;
                    }
                }
            }
            if (t == null)
            {
                return null;
            }
            return this.GetGameObjectByUid(t.uid);
        }

        /// <summary>
        /// Ids at or above MIN_SERVER_UID (1000000) are server uids looked up in the server record.
        /// Smaller ids are client-only ids resolved through scene config.
        /// </summary>
        public Data.Scene.SceneObjectType GetSceneObjectTypeByOnlyId(uint onlyId)
        {
            if (onlyId >= ConstDefine.AppConst.MIN_SERVER_UID)
            {
                onlineproto.unit_data_t serverData = this.GetServerCreateNpcDataByUid(onlyId);
                if (serverData != null)
                {
                    return (Data.Scene.SceneObjectType) serverData.type;
                }
            }
            else
            {
                Data.Map.MapItem.SceneObject sceneObject = Utils.NPCOnlyoneIDCreater.GetSceneObjectByOnlyId(onlyId.ToString());
                if (sceneObject != null)
                {
                    return sceneObject.type;
                }
            }
            // NONE is returned both for an unknown server uid and for a client id with no config;
            // callers treat NONE as not found.
            return Data.Scene.SceneObjectType.NONE;
        }

        public GameObject GetGameObjectByUid(uint uid)
        {
            Data.Scene.SceneObjectType sceneObjectTypeByOnlyId = this.GetSceneObjectTypeByOnlyId(uid);
            if (sceneObjectTypeByOnlyId != Data.Scene.SceneObjectType.NONE)
            {
                return SceneUtil.SceneObjectGet.Instance.GetGameObjectByUid(uid, sceneObjectTypeByOnlyId);
            }
            return null;
        }

        /// <summary>
        /// A caller that already knows the type skips the type lookup; when no type is given, an
        /// unknown uid gives null.
        /// </summary>
        public SceneUtil.BaseSceneUtil GetSceneUtilByUid(uint uid, Data.Scene.SceneObjectType type = Data.Scene.SceneObjectType.NONE)
        {
            if (type == Data.Scene.SceneObjectType.NONE)
            {
                type = this.GetSceneObjectTypeByOnlyId(uid);
            }
            if (type != Data.Scene.SceneObjectType.NONE)
            {
                return SceneUtil.SceneObjectGet.Instance.GetSceneUtilByUid(uid, type);
            }
            return null;
        }

        /// <summary>
        /// Below the same MIN_SERVER_UID threshold the id is taken as a player's user id, not a scene
        /// object id.
        /// </summary>
        public GameObject GameGameObjectByOnlyId(uint onlyId)
        {
            GameObject go = null;
            if (onlyId >= ConstDefine.AppConst.MIN_SERVER_UID)
            {
                go = this.GetGameObjectByUid(onlyId);
            }
            else
            {
                SceneUtil.Player playerByUserId = Utils.Util.PlayerMgr.GetPlayerByUserId(onlyId);
                if (playerByUserId != null)
                {
                    go = playerByUserId.Transform.gameObject;
                }
            }
            return go;
        }

        /// <summary>
        /// Turns a client-only id into the recorded server unit first, then looks it up by that
        /// unit's uid and recorded type.
        /// </summary>
        public SceneUtil.BaseSceneUtil GetSceneUtilByOnlyId(uint id)
        {
            onlineproto.unit_data_t t = this.GetUnitDataByClientOnlyId(id);
            if (t != null)
            {
                return this.GetSceneUtilByUid(t.uid, (Data.Scene.SceneObjectType) t.type);
            }
            return null;
        }

        /// <summary>
        /// Reads the cache first. On a miss, it splits the id into two parts and, when both are
        /// nonzero, searches the record by those parts and stores the result under the id, even
        /// when that result is null.
        /// </summary>
        public onlineproto.unit_data_t GetUnitDataByClientOnlyId(uint id)
        {
            onlineproto.unit_data_t t = null;
            if (this._clientIDDic.HasKey(id))
            {
                t = this._clientIDDic.GetValue(id);
            }
            if (t == null)
            {
                uint phaseID;
                uint objId;
                Utils.NPCOnlyoneIDCreater.ParseNpcOnlyoneID(id.ToString(), out phaseID, out objId);
                if ((phaseID != 0) && (objId != 0))
                {
                    t = this.GetServerCreateNpcDataByConfig(phaseID, objId);
                    this._clientIDDic.Add(id, t);
                }
            }
            return t;
        }

        public onlineproto.unit_data_t GetServerCreateNpcDataByUid(uint serverUid)
        {
            return this._recordServerCreateNpc.GetValue(serverUid);
        }

        /// <summary>
        /// Only units whose scene object exists and has common data are returned, so units still
        /// waiting in the create queue are left out.
        /// </summary>
        public List<Data.Scene.CommonData> GetServerCreateDataList(uint type, uint id)
        {
            List<Data.Scene.CommonData> list = new List<Data.Scene.CommonData>();
            onlineproto.enum_unit_type type2 = (onlineproto.enum_unit_type) type;
            int count = this._recordServerCreateNpc.Count;
            for (int i = 0; i < count; i++)
            {
                onlineproto.unit_data_t valueAt = this._recordServerCreateNpc.GetValueAt(i);
                if ((valueAt.type == type2) && (valueAt.id == id))
                {
                    SceneUtil.BaseSceneUtil sceneUtilByUid = this.GetSceneUtilByUid(valueAt.uid, Data.Scene.SceneObjectType.NONE);
                    if ((sceneUtilByUid != null) && (sceneUtilByUid.CommonData != null))
                    {
                        list.Add(sceneUtilByUid.CommonData);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Writes each unit's distance to the hero into its own common data as a side effect, then
        /// sorts ascending, so the nearest unit comes first.
        /// </summary>
        public List<Data.Scene.CommonData> GetServerCreateDataList(uint type)
        {
            SceneUtil.Player hero = Utils.Util.PlayerMgr.Hero;
            List<Data.Scene.CommonData> list = new List<Data.Scene.CommonData>();
            onlineproto.enum_unit_type type2 = (onlineproto.enum_unit_type) type;
            int count = this._recordServerCreateNpc.Count;
            for (int i = 0; i < count; i++)
            {
                onlineproto.unit_data_t valueAt = this._recordServerCreateNpc.GetValueAt(i);
                if (valueAt.type == type2)
                {
                    SceneUtil.BaseSceneUtil sceneUtilByUid = this.GetSceneUtilByUid(valueAt.uid, Data.Scene.SceneObjectType.NONE);
                    if ((sceneUtilByUid != null) && (sceneUtilByUid.CommonData != null))
                    {
                        float num = Vector2.Distance(hero.Position, sceneUtilByUid.Position);
                        sceneUtilByUid.CommonData.distanceToHero = num;
                        list.Add(sceneUtilByUid.CommonData);
                    }
                }
            }
            list.Sort(delegate (Data.Scene.CommonData data1, Data.Scene.CommonData data2) {
                if (data1.distanceToHero > data2.distanceToHero)
                {
                    return 1;
                }
                if (data1.distanceToHero == data2.distanceToHero)
                {
                    return 0;
                }
                return -1;
            });
            return list;
        }

        /// <summary>
        /// Returns the first recorded unit in that exact phase, group and object slot;
        /// UpdateSceneObjectItems uses it to spot a new uid taking over an existing slot.
        /// </summary>
        public onlineproto.unit_data_t GetServerCreateNpcDataByConfig(uint phaseId, uint itemId, uint objectId)
        {
            int count = this._recordServerCreateNpc.Count;
            for (int i = 0; i < count; i++)
            {
                onlineproto.unit_data_t valueAt = this._recordServerCreateNpc.GetValueAt(i);
                if (((valueAt.phase_id == phaseId) && (valueAt.group_id == itemId)) && (valueAt.object_id == objectId))
                {
                    return valueAt;
                }
            }
            return null;
        }

        public onlineproto.unit_data_t GetServerCreateNpcDataByConfig(uint groupId, uint objectId)
        {
            int count = this._recordServerCreateNpc.Count;
            for (int i = 0; i < count; i++)
            {
                onlineproto.unit_data_t valueAt = this._recordServerCreateNpc.GetValueAt(i);
                if ((valueAt.group_id == groupId) && (valueAt.object_id == objectId))
                {
                    return valueAt;
                }
            }
            return null;
        }

        public bool IsInFallNpc(uint uid)
        {
            for (int i = 0; i < this._fallNpcs.Count; i++)
            {
                if (uid == this._fallNpcs[i])
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes the entry it finds, so each uid counts toward loading progress at most once.
        /// </summary>
        private bool IsInEnterMapWillCreateNpc(uint uid)
        {
            for (int i = 0; i < this._enterMapWillCreateNpc.Count; i++)
            {
                onlineproto.unit_data_t item = this._enterMapWillCreateNpc[i];
                if (item.uid == uid)
                {
                    this._enterMapWillCreateNpc.Remove(item);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Counts a loaded unit only while the state is MapAssetComplete and only when it is still
        /// pending, then either advances the progress bar or, on the last one, finishes scene
        /// objects.
        /// </summary>
        private void LoadCompleteNpc(uint uid)
        {
            if (!this._isClear && (uid != 0))
            {
                if ((this.EnterState == CurrEnterState.MapAssetComplete) && this.IsInEnterMapWillCreateNpc(uid))
                {
                    this._currNpcComplete++;
                    if (this._totalNpc != this._currNpcComplete)
                    {
                        this._isLoadedOne = true;
                        if (Utils.Util.UIMgr.IsPanelShow("PlanetTeamPanelCtrl") && ConstDefine.AppConst.FINISH_NOVICE)
                        {
                            // With 30 units and 10 loaded, progress is (20 + 10) / (20 + 30) =
                            // 0.6. The same ratio feeds either the team panel or the regular
                            // loading bar.
                            float progress = ((float) (SIMULATION_NPC + this._currNpcComplete)) / ((float) (SIMULATION_NPC + this._totalNpc));
                            Utils.Util.LuaMgr.GetLuaFunction("PlanetTeamPanelCtrl.SetLoading").Call<float>(progress);
                        }
                        else
                        {
                            Utils.Util.SetLoadingProgress(SIMULATION_NPC + this._currNpcComplete, SIMULATION_NPC + this._totalNpc);
                        }
                    }
                    else
                    {
                        // The last unit skips the progress update and the watchdog flag; entry
                        // completes only if the map sprites are also placed.
                        this._sceneObjLoaded = true;
                        this.LoadSceneNpcComplete();
                    }
                }
            }
        }

        /// <summary>
        /// Type 3 in the instance table matches MapType.Home; IsInMainCity below checks 2, matching
        /// MapType.MainCity.
        /// </summary>
        public bool IsInHome()
        {
            DataManager.InstanceItem instanceDataByKey = DataManager.TableManager.GetInstance().GetInstanceDataByKey(this._planetId);
            if ((instanceDataByKey != null) && (instanceDataByKey.type == 3))
            {
                return true;
            }
            return false;
        }

        public bool IsInMainCity()
        {
            DataManager.InstanceItem instanceDataByKey = DataManager.TableManager.GetInstance().GetInstanceDataByKey(this._planetId);
            if ((instanceDataByKey != null) && (instanceDataByKey.type == 2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The order matters: path data must exist before PlayerMgr receives it, SceneMgr.Init must
        /// run before the current scene data is read, and phase info needs that scene data.
        /// </summary>
        private void InitDatas()
        {
            this.LoadMapPathData();
            Utils.Util.PlayerMgr.SetPathData(this._mapPathData);
            this.LoadMapData();
            Utils.Util.SceneMgr.Init(this._mapId, this._sceneId);
            this._sceneData = Utils.Util.SceneMgr.GetCurrentSceneData();
            this.SetPhaseInfo();
        }

        /// <summary>
        /// Loads each scene-object bundle and merges its sprites into MapItemsManager, keeping the
        /// first sprite of each name. Completion fires when the callback count reaches the bundle
        /// count, even if some loads return null.
        /// </summary>
        private void LoadSceneObjectItems()
        {
            int length = this._sceneData.sceneObjectItem.Length;
            if (length == 0)
            {
                this.SceneObjectItemsComplete();
            }
            else
            {
                int loadCompleteIndex = 0;
                int index = 0;
                while (index < length)
                {
                    // If a Clear happens mid-loop, the remaining bundles are never requested, so
                    // the completion count is never reached for this entry.
                    if (this._isClear)
                    {
                        return;
                    }
                    string itemID = this._sceneData.sceneObjectItem[index];
                    Utils.Util.ResourceMgr.LoadSprite(itemID, Utils.Util.Concat(itemID, "_asset", null, null, null, null, null, null, null, null), delegate (UnityEngine.Object[] sprites) {
                        if (sprites != null)
                        {
                            int spriteCount = sprites.Length;
                            for (int i = 0; i < spriteCount; i++)
                            {
                                Sprite sprite = sprites[i] as Sprite;
                                if (sprite == null)
                                {
                                    Debuger.LogError("资源有NULL", null, null, null, null, null, null, null, null, null, null);
                                }
                                else if (!SceneUtil.Objects.MapItemsManager.Instance.SceneObjectAsset.ContainsKey(sprite.name))
                                {
                                    SceneUtil.Objects.MapItemsManager.Instance.SceneObjectAsset.Add(sprite.name, sprite);
                                }
                            }
                        }
                        loadCompleteIndex++;
                        if (loadCompleteIndex == length)
                        {
                            this.SceneObjectItemsComplete();
                        }
                    });
                    index++;
                }
            }
        }

        /// <summary>
        /// Like LoadSceneObjectItems, but every bundle fills its own dictionary in _mapAssets.
        /// Duplicate names within one bundle are logged and the first sprite is kept.
        /// </summary>
        private void LoadMapAssets()
        {
            int length = this._sceneData.resource.Length;
            if (length == 0)
            {
                this.MapAssetsComplete();
            }
            else if (!this._isClear)
            {
                int loadCompleteIndex = 0;
                int index = 0;
                while (index < length)
                {
                    string mapABName = this._sceneData.resource[index];
                    // Added before the load starts, so _mapAssets keeps the resource array's order
                    // whatever order the callbacks arrive in.
                    Dictionary<string, Sprite> tempAssetDic = new Dictionary<string, Sprite>();
                    this._mapAssets.Add(tempAssetDic);
                    Utils.Util.ResourceMgr.LoadSprite(mapABName, Utils.Util.Concat(mapABName, "_asset", null, null, null, null, null, null, null, null), delegate (UnityEngine.Object[] sprites) {
                        if (sprites != null)
                        {
                            int spriteCount = sprites.Length;
                            for (int i = 0; i < spriteCount; i++)
                            {
                                Sprite sprite = sprites[i] as Sprite;
                                if (sprite == null)
                                {
                                    Debuger.LogError("资源有NULL", null, null, null, null, null, null, null, null, null, null);
                                }
                                else if (tempAssetDic.ContainsKey(sprite.name))
                                {
                                    Debuger.LogWarning("有同名资源：" + sprite.name, null, null, null, null, null, null, null, null, null, null);
                                }
                                else
                                {
                                    tempAssetDic.Add(sprite.name, sprite);
                                }
                            }
                        }
                        loadCompleteIndex++;
                        if (loadCompleteIndex == length)
                        {
                            this.MapAssetsComplete();
                        }
                    });
                    index++;
                }
            }
        }

        /// <summary>
        /// Runs once per tick. Any progress since the last tick resets the stall counter, and
        /// otherwise the counter grows. A long stall forces a relogin, while a shorter one during
        /// unit loading may finish entry early.
        /// </summary>
        private void LoadedCheckError(object obj)
        {
            if (this._isLoadedOne)
            {
                this._notLoadedOneSeconds = 0;
                this._isLoadedOne = false;
            }
            else
            {
                this._notLoadedOneSeconds++;
            }
            if (_maxLoadingSecond == 0)
            {
                _maxLoadingSecond = Utils.StringUtil.StringToUint(DataManager.TableManager.GetInstance().GetGlobalSetDataByKey(0xb3).name, string.Empty);
            }
            if (_maxLoadingItemSecond == 0)
            {
                _maxLoadingItemSecond = Utils.StringUtil.StringToUint(DataManager.TableManager.GetInstance().GetGlobalSetDataByKey(180).name, string.Empty);
            }
            // Once this limit is reached the watchdog stops itself and starts a relogin; a failed
            // InitDatas also ends here, because it never reports progress.
            if (this._notLoadedOneSeconds >= _maxLoadingSecond)
            {
                Utils.Util.TimerMgr.RemoveTimer("loading_timer_name");
                Utils.Util.ShowReLogin(ConstDefine.AppConst.ReloginReason.Net);
            }
            else if ((this._notLoadedOneSeconds >= _maxLoadingItemSecond) && ((this._currEnterState == CurrEnterState.MapAssetComplete) && (this._totalNpc > 0)))
            {
                // Finishes early when more than 90% of the units that have data have loaded. With
                // 40 units and none without data, 37 loaded gives 0.925 and finishes, while 36
                // gives exactly 0.9 and keeps waiting.
                float num = ((float) this._currNpcComplete) / ((float) (this._totalNpc - this._clientNoDataNpc));
                if (num > 0.9)
                {
                    this._sceneObjLoaded = true;
                    this.LoadSceneNpcComplete();
                }
            }
        }

        /// <summary>
        /// Reads "&lt;MapDataUrl&gt;&lt;mapId&gt;.xml" and parses it into the per-layer sprite
        /// lists that CreateMap uses.
        /// </summary>
        private void LoadMapData()
        {
            string mapDataXml = Utils.Util.ResourceMgr.LoadTextFileByPath(ConstDefine.AppConst.MapDataUrl + this._mapId + ".xml");
            this.mapData = new Data.Map.ParseMapData(mapDataXml);
        }

        /// <summary>
        /// Reads "&lt;MapPathDataUrl&gt;&lt;mapId&gt;.xml"; the field is nulled before parsing.
        /// </summary>
        private void LoadMapPathData()
        {
            this._mapPathData = null;
            string dataXml = Utils.Util.ResourceMgr.LoadTextFileByPath(ConstDefine.AppConst.MapPathDataUrl + this._mapId + ".xml");
            this._mapPathData = new Data.Map.ParseMapPathData(dataXml, this._mapId);
        }

        /// <summary>
        /// The pool name is the map id and scene id joined by "_", so map 12 in scene 3 preloads
        /// pool "12_3".
        /// </summary>
        private void LoadMapPreLoading()
        {
            string poolName = Utils.Util.Concat(this._mapId.ToString(), "_", this._sceneId.ToString(), null, null, null, null, null, null, null);
            Utils.Util.LoadObjectPoolMgr.PreLoadObjects(poolName);
        }

        /// <summary>
        /// Once the main panel shows, it sets the global flag, so later map entries skip this wait
        /// in CheckMainPanel.
        /// </summary>
        private void IntervalMainPanel(object obj)
        {
            bool flag = Utils.Util.UIMgr.IsPanelShow("MainPanelCtrl");
            if (flag)
            {
                Utils.Util.TimerMgr.RemoveTimer("check_main_panel");
                ConstDefine.AppConst.MAINPANEL_COMPLETE = true;
                this.ResourceComplete();
            }
        }

        /// <summary>
        /// Counts as progress for the watchdog. The player cap and camera size need the scene data
        /// that InitDatas has just loaded. The second ShowLoadingBar call now takes the
        /// DataComplete branch and starts the bundle loads.
        /// </summary>
        private void InitMapDataComplete()
        {
            this._isLoadedOne = true;
            this._maxPlayerNum = GetMaxPlayerNum();
            this.EnterState = CurrEnterState.DataComplete;
            Utils.Util.PlayerMgr.CameraFollow.SetOrthographicSize(this._sceneData.cameraScale);
            this.ShowLoadingBar();
        }

        /// <summary>
        /// Only logs, so the state stays at Start and the watchdog eventually forces a relogin.
        /// </summary>
        private void InitMapDataError(object str)
        {
            Debuger.LogError("地图数据初始化失败：" + this._mapId + "-" + str, null, null, null, null, null, null, null, null, null, null);
        }

        private void LoadSceneAssets()
        {
            this.LoadSceneObjectItems();
            this.LoadMapAssets();
        }

        /// <summary>
        /// Called by map creation, by the last loaded unit and by the watchdog. Each call shows the
        /// hero and tries to finish; with no hero yet, it retries through TryCheckHero.
        /// </summary>
        private void LoadSceneNpcComplete()
        {
            if (!this._isClear)
            {
                if (Utils.Util.PlayerMgr.Hero != null)
                {
                    Utils.Util.PlayerMgr.Hero.Show();
                    this.ExecuteResourceComplete();
                }
                else
                {
                    Utils.Util.TimerMgr.SetTimeout("check_hero_create", 0x3e8, new TimerDelegate(this.TryCheckHero), null);
                }
            }
        }

        /// <summary>
        /// Finishes entry only once the map sprites are placed and the scene objects are loaded, so
        /// the earlier of the two calls does nothing.
        /// </summary>
        private void ExecuteResourceComplete()
        {
            if (this._sceneObjLoaded && this._mapLoaded)
            {
                this._checkHeroCreate = 0;
                Utils.Util.TimerMgr.RemoveTimer("check_hero_create");
                // Marks the ship entrance as finished here, but AddShipIn below sets it back to
                // false when a Duplicate map plays the entrance.
                ShipInOutManager.Instance.isShipInOver = true;
                // Units still pending at this point, for example after the watchdog's 90%
                // shortcut, are logged one by one and dropped.
                if (this._enterMapWillCreateNpc.Count > 0)
                {
                    int count = this._enterMapWillCreateNpc.Count;
                    for (int i = 0; i < count; i++)
                    {
                        onlineproto.unit_data_t data = this._enterMapWillCreateNpc[i];
                        Debuger.LogError(string.Concat(new object[] { "未加载成功的NPC信息为GroupID:", data.group_id, "-ObjectID:", data.object_id, "-Uid:", data.uid, "-mapId:", this._mapId }), null, null, null, null, null, null, null, null, null, null);
                    }
                    this._enterMapWillCreateNpc.Clear();
                }
                this._clientNoDataNpc = 0;
                if (this.IsCloudPlanet || this.IsHelkaPlanet)
                {
                    PlayerManager.Instance.GenerateTipEffect();
                }
                else
                {
                    PlayerManager.Instance.HideJumpBtnAndJumpDirectionTip();
                }
                // Reaching ResourceComplte fires its Lua callbacks and enables the scene refresh
                // in Update. Protocol dispatch is unblocked and the server is told that loading
                // finished.
                this.EnterState = CurrEnterState.ResourceComplte;
                Utils.Util.TimerMgr.RemoveTimer("loading_timer_name");
                Utils.Util.UIMgr.DestroyPanel("ConfirmPanelCtrl", true);
                Utils.Util.NetworkMgr.IsBlockDispatchProtolcal = false;
                SceneUtil.SceneObjectCreate.Instance.SetFrameCreateNum(this.EnterState);
                Utils.Util.NetworkMgr.SendCSharpProtoProtocal<onlineproto.cs_finish_load_resource>(new onlineproto.cs_finish_load_resource());
                if (ConstDefine.AppConst.isTW)
                {
                    GooglePay.Instance.SendLocalStoragePayData();
                }
                Network.HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranCliReqGateList, shareproto.new_tran_const_t.kNewTranModeNewPlayer);
                if (this._planetId != 0x270f)
                {
                    Network.HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSrvCheckNickSucc, shareproto.new_tran_const_t.kNewTranLoginSvrReqGateList);
                }
                GC.Collect();
                Utils.Util.CloseLoadingPanel();
                Utils.Util.LuaMgr.GetLuaFunction("MapManager.LoadSceneNpcComplete").Call();
                this.AddShipIn();
                if (MapPathManager.Instance.BStop)
                {
                    MapPathManager.Instance.BStop = false;
                }
            }
        }

        public void PlaySceneBgm()
        {
            if (this._sceneData != null)
            {
                Nanager.AudioManager.Instance.PlayBgm(this._sceneData, string.Empty);
            }
        }

        /// <summary>
        /// Called when a unit's prefab loads. It runs the external callback, counts the unit toward
        /// loading, registers a hot area when the unit's scene config defines one, and throws the
        /// unit if it is marked to fall.
        /// </summary>
        public void PrefabLoadCompleteCallback(GameObject go, uint uid)
        {
            if ((go == null) || (this._sceneData == null))
            {
                return;
            }
            if (this._prefabLoadCompleteCallback != null)
            {
                this._prefabLoadCompleteCallback(go, uid);
            }
            this.LoadCompleteNpc(uid);
            onlineproto.unit_data_t serverCreateNpcDataByUid = this.GetServerCreateNpcDataByUid(uid);
            if (serverCreateNpcDataByUid != null)
            {
                Data.Map.MapItem.SceneObject sceneObject = this._sceneData.GetSceneObject(serverCreateNpcDataByUid.phase_id, serverCreateNpcDataByUid.group_id, serverCreateNpcDataByUid.object_id);
                // The hot-area kind follows the recorded type: items use item areas, animated NPCs
                // and bosses use spine areas, non-animated NPCs use item areas, and effects
                // register their effect data.
                if ((sceneObject != null) && (sceneObject.hotArea != Vector2.zero))
                {
                    if (serverCreateNpcDataByUid.type == onlineproto.enum_unit_type.unit_type_item)
                    {
                        this.AddItemHotArea(uid);
                    }
                    else if (serverCreateNpcDataByUid.type == onlineproto.enum_unit_type.unit_type_npc)
                    {
                        DataManager.NpcItem npcDataByKey = DataManager.TableManager.GetInstance().GetNpcDataByKey(serverCreateNpcDataByUid.id);
                        if (npcDataByKey != null)
                        {
                            if (npcDataByKey.isAnimation == 1)
                            {
                                this.AddSpineHotArea(uid);
                            }
                            else
                            {
                                this.AddItemHotArea(uid);
                            }
                        }
                    }
                    else if (serverCreateNpcDataByUid.type == onlineproto.enum_unit_type.unit_type_boss)
                    {
                        this.AddSpineHotArea(uid);
                    }
                    else if (serverCreateNpcDataByUid.type == onlineproto.enum_unit_type.unit_type_effect)
                    {
                        SceneUtil.Effect.SceneEffect sceneEffectByUid = SceneEffectManager.Instance.GetSceneEffectByUid(uid);
                        if (sceneEffectByUid != null)
                        {
                            SceneUtil.HotAreaManager.Instance.Add(sceneEffectByUid.EffectData);
                        }
                    }
                }
            }
            this._sceneShowing.Update();
            if (this._fallNpcs.IndexOf(uid) >= 0)
            {
                Vector3 localPosition = go.transform.localPosition;
                // Global-set row 50 is read as "width,height" for the parabola. The throw starts
                // at the hero's position and lands at the object's local position, and the uid
                // leaves the fall list when it lands.
                string[] strArray = DataManager.TableManager.GetInstance().GetGlobalSetDataByKey(50).name.Split(new char[] { ',' });
                float width = Utils.StringUtil.StringToFloat(strArray[0], string.Empty);
                float height = Utils.StringUtil.StringToFloat(strArray[1], string.Empty);
                Utils.TweenUtil.ParabolaMove(go, width, height, PlayerManager.Instance.Hero.Position, localPosition, true, delegate (GameObject temp) {
                    this._fallNpcs.Remove(uid);
                    this._sceneShowing.Update();
                });
            }
        }

        private void AddItemHotArea(uint uid)
        {
            SceneUtil.Objects.MapObjectBase sceneItemByUid = SceneUtil.Objects.MapItemsManager.Instance.GetSceneItemByUid(uid);
            if (sceneItemByUid != null)
            {
                SceneUtil.HotAreaManager.Instance.Add(sceneItemByUid);
            }
        }

        private void AddSpineHotArea(uint uid)
        {
            SceneUtil.BaseSceneSpine spineByServerUid = Utils.Util.PlayerMgr.GetSpineByServerUid<SceneUtil.BaseSceneSpine>(uid);
            if (spineByServerUid != null)
            {
                SceneUtil.HotAreaManager.Instance.Add(spineByServerUid);
            }
        }

        /// <summary>
        /// Removing before adding keeps a delegate from being registered twice when this is called
        /// again with it; the two registration methods below follow the same pattern.
        /// </summary>
        public void RegisterDeathCallbackCallback(Action<uint> callback)
        {
            this._deathCallback -= callback;
            this._deathCallback += callback;
        }

        public void RegisterPrefabLoadCompleteCallback(Action<GameObject, uint> callback)
        {
            this._prefabLoadCompleteCallback -= callback;
            this._prefabLoadCompleteCallback += callback;
        }

        public void RegisterServerDelCallback(Action<uint> callback)
        {
            this._serverDelCallback -= callback;
            this._serverDelCallback += callback;
        }

        public void RemoveServerDelCallback(Action<uint> callback)
        {
            this._serverDelCallback -= callback;
        }

        /// <summary>
        /// Duplicate functions are ignored. A callback fires once, the next time that state is set,
        /// and a state that has already been reached does not fire again until it is set again.
        /// </summary>
        public void RegisterEnterStateCallBack(uint state, LuaInterface.LuaFunction func)
        {
            List<LuaInterface.LuaFunction> list;
            CurrEnterState key = (CurrEnterState) ((int) state);
            if (this._enterStateCallBack == null)
            {
                this._enterStateCallBack = new DictionaryList<CurrEnterState, List<LuaInterface.LuaFunction>>();
            }
            if (!this._enterStateCallBack.HasKey(key))
            {
                list = new List<LuaInterface.LuaFunction>();
                this._enterStateCallBack.Add(key, list);
            }
            else
            {
                list = this._enterStateCallBack.GetValue(key);
            }
            if (!list.Contains(func))
            {
                list.Add(func);
            }
        }

        /// <summary>
        /// Scans from the end, removes only the first cached entry whose unit has this uid, and
        /// resets that uid in SceneMgr.
        /// </summary>
        public void RemoveClientIDDic(uint uid)
        {
            int count = this._clientIDDic.Count;
            for (int i = count - 1; i >= 0; i--)
            {
                onlineproto.unit_data_t valueAt = this._clientIDDic.GetValueAt(i);
                if ((valueAt != null) && (valueAt.uid == uid))
                {
                    Utils.Util.SceneMgr.RemoveReset(uid);
                    this._clientIDDic.RemoveAt(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Drops the record and its cached client-id entry without touching the scene object
        /// itself.
        /// </summary>
        public void RemoveRecordServerCreateNpc(uint uid)
        {
            this._recordServerCreateNpc.Remove(uid);
            this.RemoveClientIDDic(uid);
        }

        /// <summary>
        /// A unit still in the create queue is only taken out of the queue, and its record stays. A
        /// created unit is destroyed according to its type, and then its record, cache entry and
        /// minimap marker are removed.
        /// </summary>
        public void RemoveSceneObjectByUid(uint uid, bool immediate = false)
        {
            bool flag = SceneUtil.SceneObjectCreate.Instance.IsCreate(uid);
            if (!flag)
            {
                SceneUtil.SceneObjectCreate.Instance.RemvoeWillCreate(uid);
            }
            else
            {
                onlineproto.unit_data_t serverCreateNpcDataByUid = this.GetServerCreateNpcDataByUid(uid);
                if (serverCreateNpcDataByUid != null)
                {
                    switch (((Data.Scene.SceneObjectType) serverCreateNpcDataByUid.type))
                    {
                        case Data.Scene.SceneObjectType.Npc:
                        {
                            DataManager.NpcItem npcDataByKey = DataManager.TableManager.GetInstance().GetNpcDataByKey(serverCreateNpcDataByUid.id);
                            // A positive throwDeal value on the NPC row delays removal by that
                            // value times 0x3e8, for example "3" gives 3 * 0x3e8. The recursive
                            // call passes immediate as true so the delay is not applied again, and
                            // the record stays until then.
                            if ((!immediate && (npcDataByKey != null)) && (Utils.StringUtil.StringToInt(npcDataByKey.throwDeal, string.Empty) > 0))
                            {
                                // The timer name includes the uid, so delayed removals of
                                // different units do not replace each other.
                                Utils.Util.TimerMgr.SetTimeout("remove_scene_object_by_uid_" + uid, Utils.StringUtil.StringToInt(npcDataByKey.throwDeal, string.Empty) * 0x3e8, delegate (object data) {
                                    Utils.Util.TimerMgr.RemoveTimer("remove_scene_object_by_uid_" + uid);
                                    this.RemoveSceneObjectByUid(uid, true);
                                }, null);
                                return;
                            }
                            if (npcDataByKey != null)
                            {
                                if ((npcDataByKey.isAnimation == 1) && (serverCreateNpcDataByUid != null))
                                {
                                    SceneUtil.BaseSceneSpine spineByServerUid = Utils.Util.PlayerMgr.GetSpineByServerUid<SceneUtil.BaseSceneSpine>(uid);
                                    if (spineByServerUid != null)
                                    {
                                        // A live animated NPC that is not flagged for removal, has
                                        // a death resource and has a skeleton plays its death
                                        // animation; any other case removes the spine at once.
                                        if (!spineByServerUid.IsDeath && ((spineByServerUid.NpcData != null) && ((spineByServerUid.NpcData.isRemove == 0) && ((spineByServerUid.NpcData.npcItem != null) && (Utils.StringUtil.StringIsValid(spineByServerUid.NpcData.npcItem.deathResource) && (spineByServerUid.SkeletonAnimation != null))))))
                                        {
                                            spineByServerUid.SkeletonAnimation.enabled = true;
                                            spineByServerUid.ExecuteDeath(Data.Scene.ExecuteDeathSourceType.Server);
                                        }
                                        else
                                        {
                                            Utils.Util.PlayerMgr.RemoveSpine(spineByServerUid);
                                        }
                                    }
                                }
                                else
                                {
                                    SceneUtil.Objects.MapItemsManager.Instance.Kill(uid);
                                }
                            }
                            break;
                        }
                        case Data.Scene.SceneObjectType.Effect:
                        {
                            SceneUtil.Effect.SceneEffect sceneEffectByUid = SceneEffectManager.Instance.GetSceneEffectByUid(uid);
                            if (sceneEffectByUid != null)
                            {
                                SceneEffectManager.Instance.DestroyEffect(uid);
                            }
                            break;
                        }
                        case Data.Scene.SceneObjectType.Pet:
                            this.DelSpineByServer(uid);
                            break;

                        case Data.Scene.SceneObjectType.Item:
                            SceneUtil.Objects.MapItemsManager.Instance.Kill(uid);
                            break;

                        case Data.Scene.SceneObjectType.PLAYER:
                            this.DelSpineByServer(uid);
                            break;

                        case Data.Scene.SceneObjectType.Sound:
                            this.DelSpineByServer(uid);
                            break;

                        default:
                            Debuger.LogError("服务器删除的uid所在的类型不存在uid:" + uid, null, null, null, null, null, null, null, null, null, null);
                            break;
                    }
                    this.ServerDelCallback(uid);
                    this._recordServerCreateNpc.Remove(uid);
                    this.RemoveClientIDDic(uid);
                    Utils.Util.LuaMgr.GetLuaFunction("MinMapCtrl.RemoveMinMapNpc").Call<uint>(uid);
                    this._sceneShowing.Update();
                }
            }
        }

        /// <summary>
        /// Before enter-map creation starts, a removal only drops the uid from the pending list;
        /// after that it destroys the object and resets the uid in SceneMgr.
        /// </summary>
        public void RemoveSceneObjectItems(List<uint> list)
        {
            if (list != null)
            {
                int count = list.Count;
                for (int i = 0; i < count; i++)
                {
                    uint item = list[i];
                    if (this._isAddWillCreate)
                    {
                        this.RemoveSceneObjectByUid(item, false);
                        Utils.Util.SceneMgr.RemoveReset(item);
                    }
                    else if (this._enterMapWillCreateNpc != null)
                    {
                        int pendingIndex = 0;
                        int pendingCount = this._enterMapWillCreateNpc.Count;
                        while (pendingIndex < pendingCount)
                        {
                            onlineproto.unit_data_t t = this._enterMapWillCreateNpc[pendingIndex];
                            if (t.uid == item)
                            {
                                this._enterMapWillCreateNpc.RemoveAt(pendingIndex);
                                break;
                            }
                            pendingIndex++;
                        }
                    }
                }
            }
        }

        public void ServerDelCallback(uint uid)
        {
            if (this._serverDelCallback != null)
            {
                this._serverDelCallback(uid);
            }
        }

        /// <summary>
        /// Uses PlayerMgr.Hero directly, so a hero must already exist.
        /// </summary>
        public void SetHeroVis(bool isShow = true)
        {
            if (isShow)
            {
                Utils.Util.PlayerMgr.Hero.Show();
            }
            else
            {
                Utils.Util.PlayerMgr.Hero.Hide();
            }
        }

        /// <summary>
        /// Starts map creation only when both the map XML and the scene data are present; the
        /// coroutine handle lets Clear stop it.
        /// </summary>
        private void SetMapAsset()
        {
            if ((this.mapData != null) && (this._sceneData != null))
            {
                this._createMapCoroutine = Utils.Util.ResourceMgr.StartCoroutine(this.StartCreateMap());
            }
        }

        /// <summary>
        /// Applies each stored phase entry to the scene data; InitDatas calls it after the scene
        /// data is loaded.
        /// </summary>
        private void SetPhaseInfo()
        {
            if (this.PhaseInfoList != null)
            {
                int count = this.PhaseInfoList.Count;
                int index = 0;
                while (index < count)
                {
                    this.UpdatePhaseInfo(this.PhaseInfoList[index]);
                    index++;
                }
            }
        }

        /// <summary>
        /// Phase ids that the current scene does not define are ignored.
        /// </summary>
        public void UpdatePhaseInfo(onlineproto.phase_info_t info)
        {
            Data.Map.MapItem.ScenePhase phase = this._sceneData.GetPhaseById(info.phase_id);
            if (phase != null)
            {
                phase.openTime = info.open_time;
                phase.phaseIsSucc = info.is_success;
            }
        }

        /// <summary>
        /// The move is applied locally at once. Only the user who moved it syncs the position, and
        /// only after it drifts more than SYNC_POSITION_DISTANCE (0.16) units from the last server position.
        /// </summary>
        public void MoveSceneObject(uint uid, uint userid, Vector2 vMove)
        {
            GameObject target = this.GetGameObjectByUid(uid);
            target.transform.position = target.transform.position + (Vector3) vMove;
            onlineproto.unit_data_t serverData = this.GetServerCreateNpcDataByUid(uid);
            Vector2 serverPos = new Vector2(serverData.x, serverData.y);
            uint charid = Utils.Util.MainCharacterModel.MainCharacterData.charid;
            // The record's x and y are not changed here, so once the object is more than the sync
            // distance away, every later move sends again until a server update replaces the
            // record. Two moves of 0.1 along one axis reach 0.2 and send.
            if ((charid == userid) && (Vector2.Distance(target.transform.position, serverPos) > ConstDefine.AppConst.SYNC_POSITION_DISTANCE))
            {
                onlineproto.cs_sync_npc_pos syncPos = new onlineproto.cs_sync_npc_pos();
                syncPos.uid = uid;
                syncPos.x = target.transform.position.x;
                syncPos.y = target.transform.position.y;
                Network.NetworkManager.Instance.SendCSharpProtoProtocal<onlineproto.cs_sync_npc_pos>(syncPos);
            }
        }

        /// <summary>
        /// Sets the sorting layer and, when asked, a sorting order from the sprite's bottom edge,
        /// so sprites lower on screen draw in front. The renderer is also added to the active-layer
        /// or top-layer list.
        /// </summary>
        public void SetSprieRenderSortingLayerName(string layerName, SpriteRenderer render, bool isSetSortingOrder = false)
        {
            render.sortingLayerName = layerName;
            if (isSetSortingOrder)
            {
                // For a sprite at y = 2 with height 1, the bottom edge is 1.5, and the order is
                // SORTINGORDER_MAX minus 1.5 times SORTINGORDER_MULTIPLE, truncated.
                float num = render.transform.position.y - (render.bounds.size.y / 2f);
                float sortingValue = num * ConstDefine.AppConst.SORTINGORDER_MULTIPLE;
                render.sortingOrder = ConstDefine.AppConst.SORTINGORDER_MAX - ((int) sortingValue);
            }
            if (layerName == "ActiveLayer")
            {
                this._mapActivityItems.Add(render.bounds);
            }
            else if (layerName == "MapTopLayer")
            {
                this._mapMapTopLayerItems.Add(render);
            }
        }

        /// <summary>
        /// Does nothing while the login panel exists. In the Start state it shows simulated
        /// progress; in any later state it starts the bundle loads through DataComplete.
        /// </summary>
        private void ShowLoadingBar()
        {
            if (!this._isClear && (UI.LoginPanel.LoginPanelCtrl.Instance == null))
            {
                if (this._currEnterState == CurrEnterState.Start)
                {
                    if (this._currMapType == MapType.Duplicate)
                    {
                        bool flag = Utils.Util.UIMgr.IsPanelShow("PlanetTeamPanelCtrl");
                        if (flag)
                        {
                            // Duplicate maps with the team panel open hand the simulated progress,
                            // 20 of the unit count plus 20, to that panel's Lua instead.
                            Utils.Util.LuaMgr.GetLuaFunction("PlanetTeamPanelCtrl.SimulationLoading").Call<float, float>(20f, (float) (this._totalNpc + 20));
                        }
                        else
                        {
                            this.SimulationLoading();
                        }
                    }
                    else
                    {
                        this.SimulationLoading();
                    }
                }
                else
                {
                    this.DataComplete();
                }
            }
        }

        /// <summary>
        /// Shows progress at 1 of 20 on a scale of 20 plus the unit count. A set isHeroShipFlag
        /// skips the bar once and is always cleared.
        /// </summary>
        private void SimulationLoading()
        {
            if (!this.isHeroShipFlag)
            {
                Utils.Util.SetLoadingContent(Utils.Util.GetLanguage(0x8e4, null));
                Utils.Util.SetLoadingProgress(1, 20, 20 + this._totalNpc, 1f);
            }
            this.isHeroShipFlag = false;
        }

        /// <summary>
        /// Creates the players queued for this map once the state reaches MapAssetComplete, reusing
        /// the existing hero for the main character; Update calls it every frame after
        /// ResourceComplte.
        /// </summary>
        public void ShowOtherPlayers()
        {
            if (this._currEnterState >= CurrEnterState.MapAssetComplete)
            {
                if ((this._willCreatePlayers != null) && (this._willCreatePlayers.Count > 0))
                {
                    int count = this._willCreatePlayers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // On maps other than Home, creation stops at the player cap. The list is
                        // still cleared afterwards, so the players past the cap are dropped.
                        if ((this._currMapType != MapType.Home) && (Utils.Util.PlayerMgr.Players.Count >= this._maxPlayerNum))
                        {
                            Debuger.LogError("达到同屏最大人数，不去创建人物>>>>" + this._maxPlayerNum, null, null, null, null, null, null, null, null, null, null);
                            break;
                        }
                        onlineproto.map_player_data_t t = this._willCreatePlayers[i];
                        Data.Scene.NPCData dataInfo = new Data.Scene.NPCData();
                        dataInfo.tableID = 1;
                        dataInfo.userId = t.userid;
                        dataInfo.hp = (int) t.hp;
                        dataInfo.name = t.nick;
                        dataInfo.pos = new Vector2(t.x, t.y);
                        dataInfo.vehicleId = t.carry_item_id;
                        dataInfo.petData = t.follow_pet;
                        dataInfo.equipList = t.equip_list;
                        dataInfo.nonoFollow = t.follow_nono;
                        dataInfo.superNono = t.super_nono;
                        dataInfo.colar = t.color;
                        // Server speed is divided by UNITY_TO_PIXELS before it is stored;
                        // UpdateNpcData converts unit speed the same way.
                        dataInfo.speed = ((float) t.speed) / ConstDefine.AppConst.UNITY_TO_PIXELS;
                        SceneUtil.Player player;
                        if (t.userid == Utils.Util.MainCharacterModel.MainCharacterData.charid)
                        {
                            this._heroInitialData = t;
                            dataInfo.isMainCharacter = true;
                            dataInfo.isShoingInCamera = true;
                            dataInfo.name = t.nick;
                            if (this._sceneData != null)
                            {
                                dataInfo.scale = new Vector2(this._sceneData.scaleX, this._sceneData.scaleY);
                                dataInfo.face = new Vector2(this._sceneData.vectorX, this._sceneData.vectorY);
                            }
                            // A hero that already exists is moved and re-speeded instead of being
                            // created again, and the camera snaps to it at once.
                            if (Utils.Util.PlayerMgr.Hero == null)
                            {
                                player = Utils.Util.PlayerMgr.CreatePlayer(dataInfo);
                            }
                            else
                            {
                                player = Utils.Util.PlayerMgr.Hero;
                                player.Position = dataInfo.pos;
                                player.Move.Speed = dataInfo.speed;
                                Utils.Util.PlayerMgr.CameraFollowImmediatelyMove();
                            }
                            Utils.Util.MainCharacterModel.UpdateHeroData(dataInfo);
                            Utils.Util.PlayerMgr.SetHeroHp();
                        }
                        else
                        {
                            dataInfo.isMainCharacter = false;
                            dataInfo.scale = new Vector2(1f, 1f);
                            player = Utils.Util.PlayerMgr.CreatePlayer(dataInfo);
                        }

                        // Every created player gets its walk and idle animations from the path
                        // type under it, starts its idle action unless its prefab is changing, and
                        // receives its grab uid and scene statuses.
                        if (player != null)
                        {
                            this.InitSpineMapPathInfo(player);
                            player.Action.IsForced = true;
                            if (!player.IsPrefebChangeing)
                            {
                                player.Action.ExecuteAwaitAction();
                            }
                            if (t.hold_uid > 0)
                            {
                                player.GrabNpcUid = t.hold_uid;
                            }
                            int statusCount = t.scene_status_list.Count;
                            int index = 0;
                            while (index < statusCount)
                            {
                                player.NpcStatus.AddStatus(t.scene_status_list[index]);
                                index++;
                            }
                        }
                    }
                    this._willCreatePlayers.Clear();
                }
            }
        }

        /// <summary>
        /// Applies the same per-player steps as ShowOtherPlayers to players entering now, with no
        /// enter-state check and without queueing the list.
        /// </summary>
        public void ShowPlayerEnter(List<onlineproto.map_player_data_t> player_data_list)
        {
            int count = player_data_list.Count;
            for (int i = 0; i < count; i++)
            {
                if ((this._currMapType != MapType.Home) && (Utils.Util.PlayerMgr.Players.Count >= this._maxPlayerNum))
                {
                    Debuger.LogError("达到同屏最大人数，不去创建人物>>>>" + this._maxPlayerNum, null, null, null, null, null, null, null, null, null, null);
                    break;
                }
                onlineproto.map_player_data_t t = player_data_list[i];
                Data.Scene.NPCData dataInfo = new Data.Scene.NPCData();
                dataInfo.tableID = 1;
                dataInfo.userId = t.userid;
                dataInfo.hp = (int) t.hp;
                dataInfo.name = t.nick;
                dataInfo.pos = new Vector2(t.x, t.y);
                dataInfo.vehicleId = t.carry_item_id;
                dataInfo.petData = t.follow_pet;
                dataInfo.equipList = t.equip_list;
                dataInfo.nonoFollow = t.follow_nono;
                dataInfo.superNono = t.super_nono;
                dataInfo.colar = t.color;
                dataInfo.speed = ((float) t.speed) / ConstDefine.AppConst.UNITY_TO_PIXELS;
                SceneUtil.Player player;
                if (t.userid == Utils.Util.MainCharacterModel.MainCharacterData.charid)
                {
                    this._heroInitialData = t;
                    dataInfo.isMainCharacter = true;
                    dataInfo.isShoingInCamera = true;
                    dataInfo.name = t.nick;
                    if (this._sceneData != null)
                    {
                        dataInfo.scale = new Vector2(this._sceneData.scaleX, this._sceneData.scaleY);
                        dataInfo.face = new Vector2(this._sceneData.vectorX, this._sceneData.vectorY);
                    }
                    if (Utils.Util.PlayerMgr.Hero == null)
                    {
                        player = Utils.Util.PlayerMgr.CreatePlayer(dataInfo);
                    }
                    else
                    {
                        player = Utils.Util.PlayerMgr.Hero;
                        player.Position = dataInfo.pos;
                        player.Move.Speed = dataInfo.speed;
                        Utils.Util.PlayerMgr.CameraFollowImmediatelyMove();
                    }
                    Utils.Util.MainCharacterModel.UpdateHeroData(dataInfo);
                    Utils.Util.PlayerMgr.SetHeroHp();
                }
                else
                {
                    dataInfo.isMainCharacter = false;
                    dataInfo.scale = new Vector2(1f, 1f);
                    player = Utils.Util.PlayerMgr.CreatePlayer(dataInfo);
                }

                if (player != null)
                {
                    this.InitSpineMapPathInfo(player);
                    player.Action.IsForced = true;
                    if (!player.IsPrefebChangeing)
                    {
                        player.Action.ExecuteAwaitAction();
                    }
                    if (t.hold_uid > 0)
                    {
                        player.GrabNpcUid = t.hold_uid;
                    }
                    int statusCount = t.scene_status_list.Count;
                    int index = 0;
                    while (index < statusCount)
                    {
                        player.NpcStatus.AddStatus(t.scene_status_list[index]);
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// When a walker moves onto a grid of a different path type, this can show that type's tip
        /// and swap its animations and walk effect. Home maps skip the check.
        /// </summary>
        public void TryCheckMapPathType(SceneUtil.WalkInteractionSceneSpine spine, Vector2 nextGrid, List<uint> alreadyShowPathTip = null)
        {
            if (this.CurrMapType != MapType.Home)
            {
                uint type = AStarUtil.AStar.Instance.PathNodeType(spine.CurrentGrid);
                uint nextType = AStarUtil.AStar.Instance.PathNodeType(nextGrid);
                DataManager.MapPathItem mapPathDataByKey = DataManager.TableManager.GetInstance().GetMapPathDataByKey(type);
                if (type != nextType)
                {
                    DataManager.MapPathItem nextMapPathItem = DataManager.TableManager.GetInstance().GetMapPathDataByKey(nextType);
                    if (nextMapPathItem != null)
                    {
                        if (spine.IsMainCharacter && (nextMapPathItem.criticalTips != 0))
                        {
                            // With a list, each path type's tip shows once per list for the main
                            // character; without one it shows on every crossing.
                            if ((alreadyShowPathTip == null) || !alreadyShowPathTip.Contains(nextType))
                            {
                                InfoTipsManager.Instance.ShowInfo(nextMapPathItem.criticalTips);
                                if (alreadyShowPathTip != null)
                                {
                                    alreadyShowPathTip.Add(nextType);
                                }
                            }
                        }
                        // Animations change only when the next type is walkable and the current
                        // type has a table row; each animation or effect is set only if it
                        // differs.
                        if ((mapPathDataByKey != null) && AStarUtil.AStar.Instance.IsWalkableTyType(nextType))
                        {
                            if (mapPathDataByKey.walkAnima != nextMapPathItem.walkAnima)
                            {
                                spine.Action.SetWalkAction(nextMapPathItem.walkAnima);
                            }
                            if (mapPathDataByKey.awaitAnima != nextMapPathItem.awaitAnima)
                            {
                                spine.Action.SetAwaitAction(nextMapPathItem.awaitAnima);
                            }
                            if (mapPathDataByKey.walkEffectId != nextMapPathItem.walkEffectId)
                            {
                                SceneUtil.Player player = spine as SceneUtil.Player;
                                if (player != null)
                                {
                                    player.WalkEffect.SetWalkEffect(nextMapPathItem.walkEffectId);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Players take their walk and idle animations and walk effect from the path type of their
        /// current grid; on Home maps they always use the row for key 0x4e21. Other spines use the
        /// animations from their NPC row.
        /// </summary>
        public void InitSpineMapPathInfo(SceneUtil.BaseSceneSpine spine)
        {
            if ((spine != null) && (spine.NpcData != null))
            {
                if (spine.NpcData.npcType == Data.Scene.SceneObjectType.PLAYER)
                {
                    SceneUtil.Player player = spine as SceneUtil.Player;
                    if (player != null)
                    {
                        uint type = 0;
                        if (this.CurrMapType != MapType.Home)
                        {
                            type = AStarUtil.AStar.Instance.PathNodeType(spine.CurrentGrid);
                        }
                        else
                        {
                            type = 0x4e21;
                        }
                        DataManager.MapPathItem mapPathDataByKey = DataManager.TableManager.GetInstance().GetMapPathDataByKey(type);
                        if (mapPathDataByKey != null)
                        {
                            if (player.Action != null)
                            {
                                player.Action.SetWalkAction(mapPathDataByKey.walkAnima);
                                player.Action.SetAwaitAction(mapPathDataByKey.awaitAnima);
                            }
                            if (player.WalkEffect != null)
                            {
                                player.WalkEffect.SetWalkEffect(mapPathDataByKey.walkEffectId);
                            }
                        }
                    }
                }
                else
                {
                    SceneUtil.InteractionSceneSpine spine2 = spine as SceneUtil.InteractionSceneSpine;
                    if (((spine2 != null) && (spine2.Action != null)) && (spine2.NpcItem != null))
                    {
                        spine2.Action.SetWalkAction(spine2.NpcItem.walkAnimation);
                        spine2.Action.SetAwaitAction(spine2.NpcItem.awaitAnimation);
                    }
                }
            }
        }

        /// <summary>
        /// Picks the player cap from the first level range in the scene's limits that contains the
        /// hero's level. Zero or anything above MAX_PLAYER_NUM falls back to MAX_PLAYER_NUM, and
        /// the result is then capped at 90.
        /// </summary>
        public static uint GetMaxPlayerNum()
        {
            uint maxNum = 0;
            uint level = Utils.Util.MainCharacterData.Level();
            Data.Map.MapItem.SceneData sceneData = Utils.Util.SceneMgr.GetCurrentSceneData();
            if (sceneData != null)
            {
                List<Data.Map.ScreenPlayerLimitItem.PlayerLimitITem> limits = sceneData.playerLimits;
                if (limits != null)
                {
                    int count = limits.Count;
                    for (int i = 0; i < count; i++)
                    {
                        Data.Map.ScreenPlayerLimitItem.PlayerLimitITem limit = limits[i];
                        // With ranges 1 to 30 giving 20 and 31 to 60 giving 40, a level-35 hero
                        // gets 40; a level outside every range leaves 0, which falls back to
                        // MAX_PLAYER_NUM.
                        if ((level >= limit.minLevel) && (level <= limit.maxLevel))
                        {
                            maxNum = limit.playerCounts;
                            break;
                        }
                    }
                }
            }
            else
            {
                Debuger.Log("场景数据_sceneData为空", null, null, null, null, null, null, null, null, null, null);
            }
            if ((maxNum == 0) || (maxNum > ConstDefine.AppConst.MAX_PLAYER_NUM))
            {
                maxNum = ConstDefine.AppConst.MAX_PLAYER_NUM;
            }
            int upperLimit = 90;
            if (maxNum > upperLimit)
            {
                maxNum = (uint) upperLimit;
            }
            return maxNum;
        }

        /// <summary>
        /// Called by each bundle-set completion, so whichever set finishes last moves entry on to
        /// CheckMainPanel.
        /// </summary>
        private void TryResourceComplete()
        {
            if (this._mapAssetsComplete && this._sceneObjectItemsComplete)
            {
                this.CheckMainPanel();
            }
        }

        /// <summary>
        /// Runs from a one-shot timeout that it removes before retrying. After 10 tries without a
        /// hero it logs out; success or Clear resets the count.
        /// </summary>
        private void TryCheckHero(object obj)
        {
            this._checkHeroCreate++;
            Utils.Util.TimerMgr.RemoveTimer("check_hero_create");
            if (this._checkHeroCreate >= 10)
            {
                Debuger.LogError("等待10秒hero也没有创建成功charid:" + Utils.Util.MainCharacterData.charid, null, null, null, null, null, null, null, null, null, null);
                WPlan.GameStart.Instance.Logout();
            }
            else
            {
                this.LoadSceneNpcComplete();
            }
        }

        /// <summary>
        /// A change of table id or type destroys the effect and queues it for creation again with
        /// the new data; otherwise only the position, hp and rotation that differ are applied
        /// before the data is overwritten.
        /// </summary>
        public void UpdateEffectByServer(GameObject effect, Data.Scene.EffectData effectData, onlineproto.unit_data_t serverData)
        {
            if ((effect != null) && (effectData != null))
            {
                if ((effectData.tableID != serverData.id) || (effectData.npcType != ((Data.Scene.SceneObjectType) serverData.type)))
                {
                    SceneEffectManager.Instance.DestroyEffect(effectData.serverUid);
                    this.UpdateNpcData(effectData, serverData);
                    SceneUtil.SceneObjectCreate.Instance.AddWillCreateEffect(effectData);
                }
                else
                {
                    if ((effectData.pos.x != serverData.x) || (effectData.pos.y != serverData.y))
                    {
                        effect.transform.position = new Vector2(serverData.x, serverData.y);
                    }
                    if (effectData.hp != serverData.hp)
                    {
                        effectData.hp = serverData.hp;
                    }
                    if ((effectData.face.x != serverData.face_x) || (effectData.face.y != serverData.face_y))
                    {
                        // The server's face pair is used directly as Euler angles: face_x around X
                        // and face_y around Y.
                        effect.transform.rotation = Quaternion.Euler(serverData.face_x, serverData.face_y, 0f);
                    }
                    this.UpdateNpcData(effectData, serverData);
                }
            }
        }

        private void MapAssetsComplete()
        {
            this._mapAssetsComplete = true;
            this.TryResourceComplete();
        }

        private void SceneObjectItemsComplete()
        {
            this._sceneObjectItemsComplete = true;
            this.TryResourceComplete();
        }

        private void UnloadMapAb()
        {
            int length = this._sceneData.resource.Length;
            for (int i = 0; i < length; i++)
            {
                string name = this._sceneData.resource[i];
                Utils.Util.ResourceMgr.UnloadAssetBundle(name + "_asset", false);
            }
        }

        /// <summary>
        /// As with effects, a change of identity kills the object and queues it again, as an item
        /// when the object is a MapItemObject and as an NPC otherwise. A moved object gets a
        /// TargetPos instead of an instant jump.
        /// </summary>
        private void UpdateMapItemObjectByServer(SceneUtil.Objects.MapObjectBase itemObj, onlineproto.unit_data_t serverData)
        {
            if (itemObj != null)
            {
                Data.Scene.CommonData commonData = itemObj.CommonData;
                if ((commonData.tableID != serverData.id) || (commonData.npcType != ((Data.Scene.SceneObjectType) serverData.type)))
                {
                    SceneUtil.Objects.MapItemsManager.Instance.Kill(commonData.serverUid);
                    this.UpdateNpcData(commonData, serverData);
                    if (itemObj is SceneUtil.Objects.MapItemObject)
                    {
                        SceneUtil.SceneObjectCreate.Instance.AddWillCreateItem(commonData as Data.Scene.ItemData);
                    }
                    else
                    {
                        SceneUtil.SceneObjectCreate.Instance.AddWillCreateNpc(commonData as Data.Scene.NPCData);
                    }
                }
                else
                {
                    if ((commonData.pos.x != serverData.x) || (commonData.pos.y != serverData.y))
                    {
                        itemObj.TargetPos = new Vector2(serverData.x, serverData.y);
                    }
                    if ((commonData.face.x != serverData.face_x) || (commonData.face.y != serverData.face_y))
                    {
                        itemObj.Transform.rotation = Quaternion.Euler(serverData.face_x, serverData.face_y, 0f);
                    }
                    this.UpdateNpcData(commonData, serverData);
                }
            }
        }

        /// <summary>
        /// Copies every server field into the client data, converting speed the same way player
        /// creation does; a null on either side leaves it unchanged.
        /// </summary>
        private void UpdateNpcData(Data.Scene.CommonData npcData, onlineproto.unit_data_t serverData)
        {
            if ((npcData != null) && (serverData != null))
            {
                npcData.tableID = serverData.id;
                npcData.npcType = (Data.Scene.SceneObjectType) serverData.type;
                npcData.pos = new Vector2(serverData.x, serverData.y);
                npcData.face = new Vector2(serverData.face_x, serverData.face_y);
                npcData.hp = serverData.hp;
                npcData.serverUid = serverData.uid;
                npcData.ownerUserId = serverData.owner_id;
                npcData.isRemove = serverData.is_remove;
                npcData.scenePhaseId = serverData.phase_id;
                npcData.sceneItemId = serverData.group_id;
                npcData.sceneObjectId = serverData.object_id;
                npcData.isDeath = serverData.is_death;
                npcData.speed = ((float) serverData.speed) / ConstDefine.AppConst.UNITY_TO_PIXELS;
            }
        }

        /// <summary>
        /// Builds client data from server fields alone, for units with no scene-config slot. An NPC
        /// with no table row, or any type not handled here, yields null, which the caller counts as
        /// a unit without data.
        /// </summary>
        private Data.Scene.CommonData CreateNpcDataByServerData(onlineproto.unit_data_t serverData)
        {
            Data.Scene.CommonData npcData = null;
            switch ((Data.Scene.SceneObjectType) serverData.type)
            {
                case Data.Scene.SceneObjectType.Effect:
                    npcData = new Data.Scene.EffectData();
                    break;

                case Data.Scene.SceneObjectType.Item:
                    npcData = new Data.Scene.ItemData();
                    break;

                // Animated NPC rows get spine data; non-animated ones are built as items.
                case Data.Scene.SceneObjectType.Npc:
                {
                    DataManager.NpcItem npcItem = DataManager.TableManager.GetInstance().GetNpcDataByKey(serverData.id);
                    if (npcItem != null)
                    {
                        if (npcItem.isAnimation == 1)
                        {
                            npcData = new Data.Scene.NPCData();
                        }
                        else
                        {
                            npcData = new Data.Scene.ItemData();
                        }
                    }
                    break;
                }
                case Data.Scene.SceneObjectType.Pet:
                    npcData = new Data.Scene.NPCData();
                    break;

                case Data.Scene.SceneObjectType.PLAYER:
                    Debuger.LogError("不能在此外创建player", null, null, null, null, null, null, null, null, null, null);
                    break;

                case Data.Scene.SceneObjectType.Sound:
                    npcData = new Data.Scene.NPCData();
                    break;
            }
            if (npcData != null)
            {
                this.UpdateNpcData(npcData, serverData);
            }
            return npcData;
        }

        /// <summary>
        /// Builds client data from the scene's config entry; UpdateSceneObjectItems then overwrites
        /// most fields, including serverUid, from the server record.
        /// </summary>
        private Data.Scene.CommonData CreateNpcDataByObjectItem(Data.Map.MapItem.SceneObject sceneObject)
        {
            Data.Scene.CommonData npcData = null;
            if (sceneObject.type == Data.Scene.SceneObjectType.Effect)
            {
                Data.Scene.EffectData effectData = new Data.Scene.EffectData();
                effectData.isLoop = sceneObject.isLoop;
                npcData = effectData;
            }
            else if (sceneObject.type == Data.Scene.SceneObjectType.Npc_BOSS)
            {
                Data.Scene.NPCData bossData = new Data.Scene.NPCData();
                bossData.range = sceneObject.range;
                npcData = bossData;
            }
            else if (sceneObject.type == Data.Scene.SceneObjectType.Item)
            {
                npcData = new Data.Scene.ItemData();
            }
            else if (sceneObject.type == Data.Scene.SceneObjectType.Sound)
            {
                npcData = new Data.Scene.NPCData();
            }
            else
            {
                npcData = new Data.Scene.NPCData();
            }
            if (npcData != null)
            {
                npcData.tableID = sceneObject.npcTableId;
                npcData.npcType = sceneObject.type;
                // The uid is the client-only id built from map id, item id and object id, parsed
                // to an unsigned number.
                npcData.serverUid = Utils.StringUtil.StringToUint(Utils.NPCOnlyoneIDCreater.CreateNpcOnlyoneID(this._mapId, sceneObject.itemId, sceneObject.id), string.Empty);
                npcData.name = sceneObject.name;
                if (sceneObject.activeGroup != null)
                {
                    int length = sceneObject.activeGroup.Length;
                    npcData.activeItem = new uint[length];
                    for (int i = 0; i < length; i++)
                    {
                        npcData.activeItem[i] = sceneObject.activeGroup[i];
                    }
                }
                npcData.isRemove = sceneObject.isRemove;
                npcData.pos = new Vector2(sceneObject.positionX, sceneObject.positionY);
                npcData.scale = new Vector2(sceneObject.scaleX, sceneObject.scaleY);
                npcData.face = new Vector2(sceneObject.vectorX, sceneObject.vectorY);
                // Only Npc entries whose NPC row has a nonzero interaction animation are marked
                // interactable.
                if ((sceneObject.type == Data.Scene.SceneObjectType.Npc) && (DataManager.TableManager.GetInstance().GetNpcDataByKey(sceneObject.npcTableId).interAnimaId != 0))
                {
                    npcData.isInteract = 1;
                }
                else
                {
                    npcData.isInteract = 0;
                }
                npcData.ai = sceneObject.ai;
                npcData.hotArea = sceneObject.hotArea;
                npcData.bossId = sceneObject.bossId;
                npcData.HotFuncParameter = sceneObject.HotFuncParameter;
                npcData.isHaveStar = sceneObject.isHaveStar;
                npcData.hotAreaStartLimit = sceneObject.hotAreaStartLimit;
                npcData.hotAreaTips = sceneObject.hotAreaTips;
            }
            return npcData;
        }

        public void UpdateSpineBysServer(onlineproto.unit_data_t serverData)
        {
            SceneUtil.BaseSceneSpine spineByServerUid = Utils.Util.PlayerMgr.GetSpineByServerUid<SceneUtil.BaseSceneSpine>(serverData.uid);
            if (spineByServerUid != null)
            {
                this.UpdateSpineBysServer(spineByServerUid, serverData);
            }
        }

        /// <summary>
        /// A change of table id or type frees the spine's walk rectangle and reloads the prefab
        /// with the new row, or removes the spine if the row is missing. Otherwise it stops any
        /// walk and teleports the spine to the server position.
        /// </summary>
        public void UpdateSpineBysServer(SceneUtil.BaseSceneSpine baseSceneSpine, onlineproto.unit_data_t serverData)
        {
            if (baseSceneSpine != null)
            {
                Data.Scene.NPCData nPCData = baseSceneSpine.NpcData;
                if ((nPCData.tableID != serverData.id) || (nPCData.npcType != ((Data.Scene.SceneObjectType) serverData.type)))
                {
                    baseSceneSpine.ChangeRectWalkable(true);
                    this.UpdateNpcData(nPCData, serverData);
                    DataManager.NpcItem npcDataByKey = DataManager.TableManager.GetInstance().GetNpcDataByKey(nPCData.tableID);
                    if (npcDataByKey != null)
                    {
                        nPCData.npcItem = npcDataByKey;
                        baseSceneSpine.SetNpcData(nPCData);
                        baseSceneSpine.LoadPrefab(true);
                    }
                    else
                    {
                        Utils.Util.PlayerMgr.RemoveSpine(baseSceneSpine);
                    }
                }
                else
                {
                    if ((nPCData.pos.x != serverData.x) || (nPCData.pos.y != serverData.y))
                    {
                        Vector2 target = new Vector2(serverData.x, serverData.y);
                        SceneUtil.WalkInteractionSceneSpine spine = baseSceneSpine as SceneUtil.WalkInteractionSceneSpine;
                        if (spine != null)
                        {
                            spine.InterruptWalk();
                        }
                        baseSceneSpine.Position = target;
                    }
                    if (nPCData.hp != serverData.hp)
                    {
                        nPCData.hp = serverData.hp;
                    }
                    if ((nPCData.face.x != serverData.face_x) || (nPCData.face.y != serverData.face_y))
                    {
                        baseSceneSpine.Rotation = new Vector2(serverData.face_x, serverData.face_y);
                    }
                    this.UpdateNpcData(nPCData, serverData);
                }
            }
        }

        /// <summary>
        /// Applies the server's display mode. Non-player units are found by uid, and their object
        /// and HUD are toggled; players are found by user id, and their model, HUD and shadow are
        /// toggled.
        /// </summary>
        public void UpdateEntityDisplay(object msg)
        {
            onlineproto.sc_sync_unit_display display = msg as onlineproto.sc_sync_unit_display;
            if (display.type != onlineproto.enum_unit_type.unit_type_player)
            {
                GameObject go = this.GetGameObjectByUid(display.id);
                if (go == null)
                {
                    return;
                }
                switch (display.display_type)
                {
                    case onlineproto.object_display_type_t.scene_object_only_show_player_model:
                        go.SetActive(true);
                        global::Scene.HUDManager.Instance.HideHudByUid(display.id, false);
                        go.transform.position = new Vector3(display.pos_x, display.pos_y);
                        break;

                    case onlineproto.object_display_type_t.scene_object_show_player_all_info:
                        go.SetActive(true);
                        global::Scene.HUDManager.Instance.HideHudByUid(display.id, true);
                        go.transform.position = new Vector3(display.pos_x, display.pos_y);
                        break;

                    case onlineproto.object_display_type_t.scene_object_hide:
                        go.SetActive(false);
                        global::Scene.HUDManager.Instance.HideHudByUid(display.id, false);
                        break;
                }
            }
            else
            {
                SceneUtil.Player playerByUserId = PlayerManager.Instance.GetPlayerByUserId(display.id);
                if (playerByUserId == null)
                {
                    return;
                }
                global::Scene.ShadowManager.ShadowData shadowByUidOrUserId = global::Scene.ShadowManager.Instance.GetShadowByUidOrUserId(display.id);
                switch (display.display_type)
                {
                    case onlineproto.object_display_type_t.scene_object_only_show_player_model:
                        playerByUserId.Show();
                        global::Scene.HUDManager.Instance.HideHudByUserId(display.id, false);
                        if (shadowByUidOrUserId != null)
                        {
                            shadowByUidOrUserId.trans.gameObject.SetActive(true);
                        }
                        break;

                    case onlineproto.object_display_type_t.scene_object_show_player_all_info:
                        playerByUserId.Show();
                        if (playerByUserId.IsMainCharacter)
                        {
                            // Only the main character is moved to the given position in show-all
                            // mode; other players only become visible.
                            playerByUserId.Position = (Vector2) new Vector3(display.pos_x, display.pos_y);
                        }
                        global::Scene.HUDManager.Instance.HideHudByUserId(display.id, true);
                        if (shadowByUidOrUserId != null)
                        {
                            shadowByUidOrUserId.trans.gameObject.SetActive(true);
                        }
                        break;

                    case onlineproto.object_display_type_t.scene_object_hide:
                        playerByUserId.Hide();
                        global::Scene.HUDManager.Instance.HideHudByUserId(display.id, false);
                        if (shadowByUidOrUserId != null)
                        {
                            shadowByUidOrUserId.trans.gameObject.SetActive(false);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// When isCheckAddWillCreate is set and enter-map creation has not started, each unit is
        /// queued into the pending list, replacing an older entry with the same uid. Otherwise
        /// every unit without a holding user is applied.
        /// </summary>
        public void UpdateSceneObjectItems(List<onlineproto.unit_data_t> list, bool isEnterMap = false, bool isCheckAddWillCreate = false)
        {
            if (list != null)
            {
                int count = list.Count;
                int index = 0;
                while (index < count)
                {
                    onlineproto.unit_data_t serverData = list[index];
                    if (!isCheckAddWillCreate || this._isAddWillCreate)
                    {
                        if (serverData.hold_userid == 0)
                        {
                            this.UpdateSceneObjectItems(serverData, isEnterMap);
                        }
                    }
                    else
                    {
                        if (this._enterMapWillCreateNpc != null)
                        {
                            int pendingIndex = 0;
                            int pendingCount = this._enterMapWillCreateNpc.Count;
                            while (pendingIndex < pendingCount)
                            {
                                onlineproto.unit_data_t item = this._enterMapWillCreateNpc[pendingIndex];
                                if (item.uid == serverData.uid)
                                {
                                    this._enterMapWillCreateNpc.RemoveAt(pendingIndex);
                                    break;
                                }
                                pendingIndex++;
                            }
                        }
                        this._enterMapWillCreateNpc.Add(serverData);
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Applies one server unit. It updates the existing object and record when the uid is
        /// known; otherwise it builds client data and queues creation. The unit's id is first
        /// rewritten by StarEnergyManager.
        /// </summary>
        public void UpdateSceneObjectItems(onlineproto.unit_data_t serverData, bool isEnterMap = false)
        {
            if ((serverData != null) && (this._sceneData != null))
            {
                serverData.id = global::Scene.StarEnergyManager.Instance.StarEnergyID(serverData);
                onlineproto.unit_data_t serverCreateNpcDataByConfig = this.GetServerCreateNpcDataByConfig(serverData.phase_id, serverData.group_id, serverData.object_id);
                // A different uid already in the same config slot means the slot was refilled; a
                // dead spine left by the old uid is removed so it does not linger.
                if ((serverCreateNpcDataByConfig != null) && (serverCreateNpcDataByConfig.uid != serverData.uid))
                {
                    SceneUtil.InteractionSceneSpine spineByServerUid = Utils.Util.PlayerMgr.GetSpineByServerUid<SceneUtil.InteractionSceneSpine>(serverCreateNpcDataByConfig.uid);
                    if ((spineByServerUid != null) && spineByServerUid.IsDeath)
                    {
                        Utils.Util.PlayerMgr.RemoveSpine(spineByServerUid);
                    }
                }
                onlineproto.unit_data_t serverCreateNpcDataByUid = null;
                if ((serverCreateNpcDataByConfig != null) && (serverCreateNpcDataByConfig.uid == serverData.uid))
                {
                    serverCreateNpcDataByUid = serverCreateNpcDataByConfig;
                }
                else
                {
                    serverCreateNpcDataByUid = this.GetServerCreateNpcDataByUid(serverData.uid);
                }
                if (serverCreateNpcDataByUid != null)
                {
                    switch (((Data.Scene.SceneObjectType) serverCreateNpcDataByUid.type))
                    {
                        case Data.Scene.SceneObjectType.Npc:
                        {
                            DataManager.NpcItem npcDataByKey = DataManager.TableManager.GetInstance().GetNpcDataByKey(serverCreateNpcDataByUid.id);
                            if (npcDataByKey != null)
                            {
                                if (npcDataByKey.isAnimation == 1)
                                {
                                    this.UpdateSpineBysServer(serverData);
                                }
                                else
                                {
                                    SceneUtil.Objects.MapObjectBase sceneItemByUid = SceneUtil.Objects.MapItemsManager.Instance.GetSceneItemByUid(serverData.uid);
                                    if (sceneItemByUid != null)
                                    {
                                        this.UpdateMapItemObjectByServer(sceneItemByUid, serverData);
                                    }
                                }
                            }
                            break;
                        }
                        case Data.Scene.SceneObjectType.Effect:
                        {
                            SceneUtil.Effect.SceneEffect sceneEffectByUid = SceneEffectManager.Instance.GetSceneEffectByUid(serverData.uid);
                            if ((sceneEffectByUid != null) && (sceneEffectByUid.Transform != null))
                            {
                                this.UpdateEffectByServer(sceneEffectByUid.Transform.gameObject, sceneEffectByUid.EffectData, serverData);
                            }
                            break;
                        }
                        case Data.Scene.SceneObjectType.Pet:
                            this.UpdateSpineBysServer(serverData);
                            break;

                        case Data.Scene.SceneObjectType.Item:
                        {
                            SceneUtil.Objects.MapObjectBase base4 = SceneUtil.Objects.MapItemsManager.Instance.GetSceneItemByUid(serverData.uid);
                            if (base4 != null)
                            {
                                this.UpdateMapItemObjectByServer(base4, serverData);
                            }
                            break;
                        }
                        case Data.Scene.SceneObjectType.PLAYER:
                            this.UpdateSpineBysServer(serverData);
                            break;

                        case Data.Scene.SceneObjectType.Sound:
                            Nanager.AudioManager.Instance.RemoveAudioSource(serverData.uid.ToString());
                            break;

                        default:
                            Debuger.LogError("服务更新的uid所在的类型不存在uid:" + serverData.uid, null, null, null, null, null, null, null, null, null, null);
                            break;
                    }
                    // The old record is removed before the new one is added, so the uid appears
                    // once, and its cached client-id entry is dropped so the next lookup reads the
                    // new data.
                    this._recordServerCreateNpc.Remove(serverData.uid);
                    this.RemoveClientIDDic(serverData.uid);
                    this._recordServerCreateNpc.Add(serverData.uid, serverData);
                    this._sceneShowing.Update();
                }
                else
                {
                    Data.Scene.CommonData npcData = null;
                    // Units tied to a config slot, with nonzero group and object ids, are built
                    // from the scene config and then overwritten from the server data; all others
                    // come from server data alone.
                    if ((serverData.group_id > 0) && (serverData.object_id > 0))
                    {
                        if (this._sceneData != null)
                        {
                            Data.Map.MapItem.SceneObject sceneObject = this._sceneData.GetSceneObject(serverData.phase_id, serverData.group_id, serverData.object_id);
                            if (sceneObject != null)
                            {
                                npcData = this.CreateNpcDataByObjectItem(sceneObject);
                                this.UpdateNpcData(npcData, serverData);
                            }
                        }
                    }
                    else
                    {
                        npcData = this.CreateNpcDataByServerData(serverData);
                    }
                    if (npcData != null)
                    {
                        npcData.serverUid = serverData.uid;
                        SceneUtil.SceneObjectCreate.Instance.AddWillCreate(npcData);
                        this._recordServerCreateNpc.Add(serverData.uid, serverData);
                        Utils.Util.LuaMgr.GetLuaFunction("MinMapCtrl.CreatMinMapNpc").Call<Data.Scene.CommonData>(npcData);
                    }
                    else
                    {
                        // Counting units without data lets the watchdog's completion ratio ignore
                        // units that will never load.
                        this._clientNoDataNpc++;
                    }
                }
            }
        }

        /// <summary>
        /// Setting true makes Update refresh hot areas and visibility every frame even while the
        /// hero is idle.
        /// </summary>
        public bool Recalculation
        {
            get
            {
                return this._isRecalculation;
            }
            set
            {
                this._isRecalculation = value;
            }
        }

        public bool IsCurrentVersion
        {
            get
            {
                return this._isCurrentVersion;
            }
            set
            {
                this._isCurrentVersion = value;
            }
        }

        public bool IsSeaMoveOldNew
        {
            get
            {
                return this._isSeaMoveOldNew;
            }
            set
            {
                this._isSeaMoveOldNew = value;
            }
        }

        public bool IsSeaMoveNew
        {
            get
            {
                return this._isSeaMoveNew;
            }
            set
            {
                this._isSeaMoveNew = value;
            }
        }

        public MapType CurrMapType
        {
            get
            {
                return this._currMapType;
            }
        }

        public uint MaxPlayerNum
        {
            get
            {
                return this._maxPlayerNum;
            }
        }

        /// <summary>
        /// Created on first access; every other member assumes this single instance.
        /// </summary>
        public static MapManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new MapManager();
                }
                return _instance;
            }
        }

        public uint MapId
        {
            get
            {
                return this._mapId;
            }
        }

        public uint PlanetId
        {
            get
            {
                return this._planetId;
            }
        }

        public uint SceneId
        {
            get
            {
                return this._sceneId;
            }
        }

        public bool IsClear
        {
            get
            {
                return this._isClear;
            }
        }

        /// <summary>
        /// On first use, pops an object from the transparent pool and loads the arrow prefab under
        /// it asynchronously. Scale is reset to one on every read, and an empty pool gives null.
        /// </summary>
        public GameObject SelectImage
        {
            get
            {
                if (this._selectImage == null)
                {
                    this._selectImage = Utils.Util.LoadObjectPoolMgr.Pop(MAP_Transparent_POOL_NAME);
                    if (this._selectImage == null)
                    {
                        Debuger.LogError("morgan: _selectImage = null", null, null, null, null, null, null, null, null, null, null);
                        return null;
                    }
                    Utils.Util.ResourceMgr.LoadPrefab("Effect_NPCArrow", "Effect_NPCArrow", delegate (UnityEngine.Object[] objs) {
                        if ((objs != null) && ((objs.Length > 0) && (this._selectImage != null)))
                        {
                            GameObject arrow = UnityEngine.Object.Instantiate(objs[0]) as GameObject;
                            arrow.transform.SetParent(this._selectImage.transform, true);
                            arrow.transform.localPosition = Vector3.zero;
                            arrow.transform.localScale = Vector3.one;
                        }
                    });
                }
                this._selectImage.transform.localScale = Vector3.one;
                return this._selectImage;
            }
        }

        public List<onlineproto.map_player_data_t> WillCreatePlayers
        {
            get
            {
                return this._willCreatePlayers;
            }
            set
            {
                this._willCreatePlayers = value;
            }
        }

        /// <summary>
        /// Parsed once from the comma-separated value of global-set row 0x37. A missing row still
        /// caches an empty list, so the table is not read again.
        /// </summary>
        public List<uint> NotUseActionFusionNpcId
        {
            get
            {
                if (this._notUseActionFusionNpcId == null)
                {
                    this._notUseActionFusionNpcId = new List<uint>();
                    DataManager.GlobalSetItem globalSetDataByKey = DataManager.TableManager.GetInstance().GetGlobalSetDataByKey(0x37);
                    if (globalSetDataByKey != null)
                    {
                        string[] strArray = globalSetDataByKey.name.Split(new char[] { ',' });
                        int num = 0;
                        int length = strArray.Length;
                        while (num < length)
                        {
                            this._notUseActionFusionNpcId.Add(Utils.StringUtil.StringToUint(strArray[num], string.Empty));
                            num++;
                        }
                    }
                }
                return this._notUseActionFusionNpcId;
            }
        }

        /// <summary>
        /// Setting a state runs its registered Lua callbacks in order and then drops them, so
        /// setting the same state again fires nothing new.
        /// </summary>
        public CurrEnterState EnterState
        {
            get
            {
                return this._currEnterState;
            }
            set
            {
                this._currEnterState = value;
                if (this._enterStateCallBack != null)
                {
                    if (this._enterStateCallBack.HasKey(value))
                    {
                        List<LuaInterface.LuaFunction> list = this._enterStateCallBack.GetValue(value);
                        for (int i = 0; i < list.Count; i++)
                        {
                            list[i].Call();
                        }
                        this._enterStateCallBack.Remove(value);
                    }
                }
            }
        }

        public Scene.SceneShowing SceneShowing
        {
            get
            {
                return this._sceneShowing;
            }
        }

        public List<onlineproto.simple_unit_data_t> PowerNpcInfoList
        {
            get
            {
                return this._powerNpcInfoList;
            }
            set
            {
                this._powerNpcInfoList = value;
            }
        }

        public CurrBossState BossState
        {
            get
            {
                return this._bossState;
            }
            set
            {
                this._bossState = value;
            }
        }

        public List<onlineproto.phase_info_t> PhaseInfoList
        {
            get
            {
                return this._phaseInfoList;
            }
            set
            {
                this._phaseInfoList = value;
            }
        }

        /// <summary>
        /// Found by path on first use and cached. Unity's destroyed-object equality makes a
        /// destroyed target count as null, so it is looked up again; the other scene transforms
        /// below work the same way.
        /// </summary>
        public Transform MapParent
        {
            get
            {
                if (this._mapParent == null)
                {
                    this._mapParent = GameObject.Find("Scene/Map").transform;
                }
                return this._mapParent;
            }
        }

        public GameObject Scene
        {
            get
            {
                if (this._scene == null)
                {
                    this._scene = GameObject.Find("Scene");
                }
                return this._scene;
            }
        }

        public bool IsHideMapCamera
        {
            get
            {
                return this._isHideMapCamera;
            }
        }

        /// <summary>
        /// Looked up under MapParent rather than by a full scene path.
        /// </summary>
        public Transform WeatherEffect
        {
            get
            {
                if (this._weatherEffect == null)
                {
                    this._weatherEffect = this.MapParent.Find("WeatherEffect").transform;
                }
                return this._weatherEffect;
            }
        }

        public Transform Shadow
        {
            get
            {
                if (this._shadow == null)
                {
                    this._shadow = GameObject.Find("Scene/Shadow").transform;
                }
                return this._shadow;
            }
        }

        public Transform PlayerParent
        {
            get
            {
                if (this._playerParent == null)
                {
                    this._playerParent = GameObject.Find("Scene/Player").transform;
                }
                return this._playerParent;
            }
        }

        public Transform ItemParent
        {
            get
            {
                if (this._itemParent == null)
                {
                    this._itemParent = GameObject.Find("Scene/Item").transform;
                }
                return this._itemParent;
            }
        }

        public Transform CameraParent
        {
            get
            {
                if (this._cameraParent == null)
                {
                    this._cameraParent = GameObject.Find("MapCamera/CameraParent").transform;
                }
                return this._cameraParent;
            }
        }

        /// <summary>
        /// Read from the child "Camera" under CameraParent; ChangeSceneShowState moves this camera
        /// to hide the map.
        /// </summary>
        public Camera MapCamera
        {
            get
            {
                if (this._mapCamera == null)
                {
                    this._mapCamera = this.CameraParent.Find("Camera").GetComponent<Camera>();
                }
                return this._mapCamera;
            }
        }

        public ConstDefine.WeatherType SceneWeatherType
        {
            get
            {
                return this._weatherType;
            }
            set
            {
                this._weatherType = value;
            }
        }

        /// <summary>
        /// Compares the stored raid id; the cloud, Cecillia and Helka checks below compare it
        /// against 5, 4 and 8.
        /// </summary>
        public bool IsSeaPlanet
        {
            get
            {
                return (this._planetId == 3);
            }
        }

        public bool IsCloudPlanet
        {
            get
            {
                return (this._planetId == 5);
            }
        }

        public bool IsCecilliaPlanet
        {
            get
            {
                return (this._planetId == 4);
            }
        }

        public bool IsHelkaPlanet
        {
            get
            {
                return (this._planetId == 8);
            }
        }
        /// <summary>
        /// Set by casting the instance table's type column, so the member order must match those
        /// numbers; IsInHome's 3 and IsInMainCity's 2 rely on it.
        /// </summary>
        public enum MapType
        {
            None,
            Duplicate,
            MainCity,
            Home
        }

        /// <summary>
        /// Members are compared by order: ShowOtherPlayers requires MapAssetComplete or later, so
        /// new states must keep this sequence.
        /// </summary>
        public enum CurrEnterState
        {
            Start,
            DataComplete,
            MapAssetComplete,
            ResourceComplte
        }

        /// <summary>
        /// Only stored and returned through BossState.
        /// </summary>
        public enum CurrBossState
        {
            Sleep,
            Awaken,
            Defeat
        }
    }
}
