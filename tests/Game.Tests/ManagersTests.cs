using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using ConstDefine;
using DataManager;
using Manager;
using Models;
using Network;
using Network.Command;
using onlineproto;
using ProtoBuf;
using ResourceLoad;
using UnityEngine;
using UI;
using UnityEngine.EventSystems;
using Utils;
using WPlan;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The managers' jobs, each from its real caller: a server message written to the client's
    /// socket and dispatched by the network layer to its handler, a Lua call through the class's
    /// wrap, or the frame loop with GameStart's per-frame update. Every test works on a temp copy
    /// of the shipped StreamingAssets (tables, XML, the map files, the bundles), with the scene
    /// objects the game finds by name and a Lua stand-in for the game's scripts that records the
    /// functions the C# side calls.
    /// </summary>
    public class ManagersTests : IDisposable
    {
        static bool s_Ready;
        /// <summary>The object pools that loading fills once per run from the shipped bundles.</summary>
        static readonly (string name, string prefab, int max)[] s_CommonPools =
        {
            (MapManager.MAP_Geometry_POOL_NAME, "Map_Geometry", 5000), (MapManager.MAP_Transparent_POOL_NAME, "Map_Transparent", 2000), (MapManager.PLAYER_POOL_NAME, "Anima_Seer", 100),
        };
        static readonly MethodInfo s_GameStartUpdate = typeof(GameStart).GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic);

        readonly string _root;
        readonly string _data;
        readonly TcpListener _listener;
        readonly TcpClient _server;

        public ManagersTests()
        {
            FrameLoop.Reset();
            _root = Path.Combine(Path.GetTempPath(), "managerstest-" + Guid.NewGuid().ToString("N"));
            _data = Path.Combine(_root, "data") + "/";
            CopyTree(Path.Combine(RepoRoot(), "StreamingAssets"), _data);
            Directory.CreateDirectory(Path.Combine(_root, "Resources"));
            Directory.CreateDirectory(_data + "Lua/Logic");
            Application.dataPath = _root;
            Application.streamingAssetsPath = _data.TrimEnd('/');
            Application.persistentDataPath = Path.Combine(_root, "persistent");
            AppConst.DataPath = _data;
            AppConst.DebugMode = false;
            LocalStorage.InitLocalStoreParam("WPlan", 0);

            CommandConfig.Instance.Parse(File.ReadAllText(_data + "Data/command.xml"));
            ErrorCode.Instance.Parse(File.ReadAllText(_data + "Data/errno.xml"));
            foreach (var kv in TableManager.GetInstance().TableLoadCallBacks)
            {
                kv.Value(File.ReadAllBytes(_data + "Data/Table/" + kv.Key + ".dat"));
            }
            if (ModelManager.Instance.GetModelByName("server_game_time_model") == null)
            {
                ModelManager.Instance.Init();
            }
            if (UICtrlManager.Instance.GetCtrlByName("LoadingPanelCtrl") == null)
            {
                UICtrlManager.Instance.Init();
            }
            TimerManager.Instance.Init();
            NetworkManager.Instance.Init();
            BuildScene();

            // The game's Lua scripts are stood in for, under the name loading runs: every module
            // function records its call and answers nothing; a test defines the few whose answers
            // it needs.
            LuaManager lua = GameStart.Instance.gameObject.AddComponent<LuaManager>();
            File.WriteAllText(_data + "Lua/Logic/GameManager.lua", LuaStandIn);
            lua.InitStart();
            lua.DoFile("Logic/GameManager");
            if (!s_Ready)
            {
                new Network.Handle.MsgHandlerReg().Init();
                s_Ready = true;
            }

            // The client is in the game on a connection to this test's server end.
            _listener = new TcpListener(IPAddress.Loopback, 0);
            _listener.Start();
            bool connected = false;
            NetworkManager.Instance.AsyncConnection((IPEndPoint)_listener.LocalEndpoint, () => connected = true, null);
            _server = _listener.AcceptTcpClient();
            Assert.True(RunUntil(() => connected));
            typeof(NetConnection).GetField("_loginPrecess", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(NetConnection.Instance, NetConnection.LoginProcess.EnterServer);
        }

        public void Dispose()
        {
            // The game's own reset between two sessions; the common pools go with the engine's
            // objects.
            GameStart.Instance.Logout();
            foreach (var pool in s_CommonPools)
            {
                Util.LoadObjectPoolMgr.RemovePool(pool.name);
            }
            NetworkManager.Instance.Reset();
            TimerManager.Instance.Clear();
            _server.Close();
            _listener.Stop();
            FrameLoop.Reset();
            try
            {
                Directory.Delete(_root, true);
            }
            catch (IOException)
            {
            }
        }

        const string LuaStandIn = @"
Calls = {}
local function module(name)
    return setmetatable({}, { __index = function(m, f)
        local fn = function(...) Calls[#Calls + 1] = name .. '.' .. f end
        rawset(m, f, fn)
        return fn
    end })
end
setmetatable(_G, { __index = function(g, name)
    if type(name) ~= 'string' or not name:match('^%u') then return nil end
    local m = module(name)
    rawset(g, name, m)
    return m
end })
function CtrlManager.GetPanelName(ctrl) return (string.gsub(ctrl, 'Ctrl$', '')) end
function Run(chunk, ...) return assert(load(chunk))(...) end
function Called(name)
    local n = 0
    for _, c in ipairs(Calls) do if c == name then n = n + 1 end end
    return n
end
";

        /// <summary>
        /// The objects of the game's scene that the code finds by name; GameStart sits inactive,
        /// its Update is run by Frame as the engine would run it.
        /// </summary>
        static void BuildScene()
        {
            GameObject scene = new GameObject("Scene");
            foreach (string child in new[] { "Map", "Player", "Item", "Shadow", "Effect", "Audio" })
            {
                new GameObject(child).transform.SetParent(scene.transform);
            }
            GameObject mapCamera = new GameObject("MapCamera");
            mapCamera.AddComponent<Utility.CameraFollow>();
            GameObject cameraParent = new GameObject("CameraParent");
            cameraParent.transform.SetParent(mapCamera.transform);
            GameObject camera = new GameObject("Camera", typeof(Camera));
            camera.tag = "MainCamera";
            camera.transform.SetParent(cameraParent.transform);

            GameObject facade = new GameObject("GameFacade");
            new GameObject("UICamera", typeof(Camera)).transform.SetParent(facade.transform);
            GameObject ui = new GameObject("UI");
            ui.transform.SetParent(facade.transform);
            new GameObject("EventSystem", typeof(EventSystem)).transform.SetParent(ui.transform);
            GameObject canvas = new GameObject("Canvas", typeof(Canvas));
            canvas.transform.SetParent(ui.transform);
            new GameObject("RightJoystick").transform.SetParent(canvas.transform);
            new GameObject("LeftJoystick", typeof(ETCJoystick), typeof(global::UI.Joystike.MyLeftJoystick)).transform.SetParent(canvas.transform);

            GameObject home = new GameObject("HomeScene");
            foreach (string child in new[] { "Rooms", "Device", "Wall", "WallOn", "Floor", "FloorOn", "Pirate", "Effect" })
            {
                new GameObject(child).transform.SetParent(home.transform);
            }

            GameObject start = new GameObject("GameStart");
            start.SetActive(false);
            GameStart.Instance = start.AddComponent<GameStart>();
            GameObject managers = new GameObject("Managers");
            managers.AddComponent<ResourceManager>();
            managers.AddComponent<UIManager>().InitLayers();
        }

        /// <summary>
        /// One engine frame with GameStart's per-frame update (map, home, async work, network,
        /// timers, UI, sound).
        /// </summary>
        static void Frame()
        {
            FrameLoop.Run(1);
            s_GameStartUpdate.Invoke(GameStart.Instance, null);
        }

        static bool RunUntil(Func<bool> condition, float seconds = 10)
        {
            float end = Time.realtimeSinceStartup + seconds;
            while (!condition() && Time.realtimeSinceStartup < end)
            {
                Frame();
            }
            return condition();
        }

        static int LuaCalls(string name)
        {
            return Util.LuaMgr.GetLuaFunction("Called").Invoke<string, int>(name);
        }

        /// <summary>
        /// A server message, framed as the servers frame it, on the client's socket.
        /// </summary>
        void Send(object message, uint errorId = 0)
        {
            MemoryStream body = new MemoryStream();
            Serializer.NonGeneric.Serialize(body, message);
            BinaryWriter writer = new BinaryWriter(_server.GetStream());
            writer.Write((uint)(20 + body.Length));
            writer.Write(1u);
            writer.Write(CommandConfig.Instance.GetCommandId(message.GetType().FullName));
            writer.Write(errorId);
            writer.Write(0u);
            writer.Write(body.ToArray());
        }

        /// <summary>
        /// The next message of type T the client sent, skipping others; null if none comes.
        /// </summary>
        T Received<T>(float seconds = 5) where T : class
        {
            uint wanted = CommandConfig.Instance.GetCommandId(typeof(T).FullName);
            NetworkStream stream = _server.GetStream();
            BinaryReader reader = new BinaryReader(stream);
            float end = Time.realtimeSinceStartup + seconds;
            while (Time.realtimeSinceStartup < end)
            {
                if (!stream.DataAvailable)
                {
                    Frame();
                    continue;
                }
                uint length = reader.ReadUInt32();
                reader.ReadUInt32();
                uint cmd = reader.ReadUInt32();
                reader.ReadUInt32();
                reader.ReadUInt32();
                byte[] body = reader.ReadBytes((int)length - 20);
                if (cmd == wanted)
                {
                    return Serializer.Deserialize<T>(new MemoryStream(body));
                }
            }
            return null;
        }

        /// <summary>
        /// Loads a table as the shipped rows plus the given ones, through its load callback.
        /// </summary>
        static void AddRows<T>(string table, params T[] rows) where T : class
        {
            List<T> all = new List<T>((T[])typeof(TableManager).GetMethod("Get" + table + "DataList").Invoke(TableManager.GetInstance(), null) ?? new T[0]);
            all.AddRange(rows);
            SetRows(table, all.ToArray());
        }

        /// <summary>
        /// Loads a table holding only the given rows, through its load callback.
        /// </summary>
        static void SetRows<T>(string table, params T[] rows) where T : class
        {
            List<T> all = new List<T>(rows);
            T root = Row<T>();
            typeof(T).GetField("ProtoList").SetValue(root, rows);
            FieldInfo key = typeof(T).GetField("id") ?? typeof(T).GetField("ID") ?? typeof(T).GetFields()[0];
            typeof(T).GetField("KeyList").SetValue(root, all.ConvertAll(r => key.GetValue(r).ToString()).ToArray());
            typeof(T).GetField("ValueList").SetValue(root, all.ConvertAll(r => (uint)all.IndexOf(r)).ToArray());
            typeof(T).GetField("KeyColumNameList").SetValue(root, new[] { key.Name });
            MemoryStream bytes = new MemoryStream();
            Serializer.Serialize(bytes, root);
            TableManager.GetInstance().TableLoadCallBacks[table](bytes.ToArray());
        }

        static T Row<T>() where T : class
        {
            return (T)Activator.CreateInstance(typeof(T), true);
        }

        static void CopyTree(string from, string to)
        {
            foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
            {
                Directory.CreateDirectory(to + Path.GetRelativePath(from, dir));
            }
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                File.Copy(file, to + Path.GetRelativePath(from, file));
            }
        }

        static string RepoRoot()
        {
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Game.csproj")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return dir;
        }

        // ---------- entering the game ----------

        [Fact]
        public void EnteringTheServerFillsThePlayerModelClockHeadsBitsAndOnlineTime()
        {
            sc_enter_srv enter = new sc_enter_srv();
            enter.base_info = new base_info_t { nick = "hero", diamond = 30, gold = 500, birthday = 1600000000, head = new head_data_t { head = 1 }, follow_nono = 1 };
            enter.attr_list.Add(new attr_data_t { attr_id = 102240, attr_value = 600 });
            enter.attr_list.Add(new attr_data_t { attr_id = 102235, attr_value = 1700000000 - 100 });
            enter.server_time = 1700000000;
            enter.token = 77;
            enter.bit_list.Add(new bit_data_t { bit_no = 5, bit_value = true });
            Send(enter);

            Assert.True(RunUntil(() => Util.MainCharacterData.name == "hero"));
            Assert.Equal(77ul, Util.MainCharacterData.token);
            Assert.Equal(500u, Util.MainCharacterData.beans);
            Assert.True(BitManager.Instance.GetBitValueByNo(5));
            Assert.InRange(Util.ServerTimeModel.CurrentGameTime(), 1700000000u, 1700000001u);
            Assert.Equal(1, LuaCalls("MapManager.EnterGame"));
            // Online time is the stored 600 s plus the 100 s since the login attribute.
            Assert.True(RunUntil(() => WelfareManager.Instance.onlineTime != 0, 7));
            Assert.InRange(WelfareManager.Instance.onlineTime, 700u, 706u);
        }
    
        // ---------- maps ----------

        const uint HeroId = 7;

        /// <summary>
        /// What loading does before a map can be entered: the bundle index, the shared bundles
        /// and the object pools they fill, the per-table settings.
        /// </summary>
        static void LoadResources()
        {
            bool done = false;
            ResourceManager.Instance.InitIndex(() => done = true);
            Assert.True(RunUntil(() => done));
            // Loading fills these pools once a run (the preload is the loading part's); here they
            // are made anew from the same bundles, since the engine's objects go between tests.
            foreach (var pool in s_CommonPools)
            {
                GameObject model = null;
                Util.ResourceMgr.LoadPrefab(pool.prefab, pool.prefab, objs => model = objs[0] as GameObject);
                Assert.True(RunUntil(() => model != null));
                Util.LoadObjectPoolMgr.RemovePool(pool.name);
                Util.LoadObjectPoolMgr.CreatePool(pool.name, true, 0, pool.max, model, true);
            }
            BattleDataLoader.ResLoaderProxy = new Proxy.ResLoaderProxy();
            AppConst.Res_Loaded = true;
            // The map's loading watchdog reads its limit from setting 179, which the shipped
            // table lacks.
            GlobalSetItem limit = Row<GlobalSetItem>();
            limit.id = 179;
            limit.name = "30";
            AddRows("GlobalSet", limit);
            AppConst.MAX_PLAYER_NUM = StringUtil.StringToUint(TableManager.GetInstance().GetGlobalSetDataByKey(2004).name);
            Util.PlayerMgr.TableInitComplete();
            Util.MainCharacterData.charid = HeroId;
        }

        static map_player_data_t PlayerData(uint userid, string nick, float x, float y)
        {
            return new map_player_data_t { userid = userid, nick = nick, x = x, y = y, hp = 100, speed = 200 };
        }

        /// <summary>
        /// The server's swap to map 1 (scene 1 of the main city), with the scene's npc and item
        /// and the hero and one other player in it, until the map has finished loading.
        /// </summary>
        void EnterMap1()
        {
            LoadResources();
            sc_swap_scene swap = new sc_swap_scene { raid_id = 9999, map_id = 1, scene_id = 1 };
            swap.unit_data_list.Add(new unit_data_t { uid = 1005001, id = 2, type = enum_unit_type.unit_type_npc, phase_id = 1, group_id = 1, object_id = 1, x = 6, y = 2 });
            swap.unit_data_list.Add(new unit_data_t { uid = 1005002, id = 100001, type = enum_unit_type.unit_type_item, phase_id = 1, group_id = 2, object_id = 1, x = 8, y = 2 });
            swap.player_data_list.Add(PlayerData(HeroId, "hero", 3, 3));
            swap.player_data_list.Add(PlayerData(8, "other", 5, 3));
            // The game's Lua shows the main panel once in the game; the map waits for it.
            Util.UIMgr.ShowPanel("MainPanelCtrl", true);
            Send(swap);
            // Loaded, the client tells the server.
            Assert.NotNull(Received<cs_finish_load_resource>(20));
            Assert.Equal(MapManager.CurrEnterState.ResourceComplte, MapManager.Instance.EnterState);
        }

        [Fact]
        public void ASwappedSceneLoadsTheShippedMapAndPlacesItsUnitsAndPlayers()
        {
            EnterMap1();
            Assert.Equal(1u, MapManager.Instance.MapId);
            Assert.Equal(MapManager.MapType.MainCity, MapManager.Instance.CurrMapType);
            Assert.Equal(new Vector3(3, 3, 0), Util.PlayerMgr.Hero.Transform.position);
            Assert.Equal("other", Util.PlayerMgr.GetPlayerByUserId(8).NpcData.name);
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1005001) != null && MapManager.Instance.GetGameObjectByUid(1005002) != null));
            Assert.Equal(new Vector3(6, 2, 0), MapManager.Instance.GetGameObjectByUid(1005001).transform.position);
            // The map's three sprites are placed from its map file.
            Assert.NotNull(MapManager.Instance.MapParent.Find("map1_ground"));
            Assert.NotNull(MapManager.Instance.MapParent.Find("map1_cloud"));
            Assert.False(AStarUtil.AStar.Instance.IsWalkable(new Vector2(15, 10)));
        }

        /// <summary>
        /// Runs a chunk of Lua as the game's scripts would; what it returns comes back.
        /// </summary>
        static T Lua<T>(string chunk)
        {
            return Util.LuaMgr.GetLuaFunction("Run").Invoke<string, T>(chunk);
        }

        static void Lua(string chunk)
        {
            Util.LuaMgr.GetLuaFunction("Run").Call(chunk);
        }

        [Fact]
        public void TheHeroWalksTheAStarPathRoundTheWallThatLuaAsksForAndAnUnreachableSpotSendsNothing()
        {
            EnterMap1();
            Lua("arrived = false Manager.PlayerManager.Instance:SearchRoadForLua(2, { x = 5.6, y = 1.6 }, function() arrived = true end)");

            // The path goes from the hero's cell under the wall (column 15 is closed from row 4
            // up, 0.32 units a cell) and ends on the asked point.
            cs_walk_by_path path = Received<cs_walk_by_path>();
            Assert.NotNull(path);
            Assert.Equal(new Vector2(3, 3), new Vector2(path.node_list[0].x, path.node_list[0].y));
            Assert.Equal(new Vector2(5.6f, 1.6f), new Vector2(path.node_list[^1].x, path.node_list[^1].y));
            Assert.Contains(path.node_list, n => n.x >= 4.8f && n.x < 5.12f && n.y < 1.28f);
            Assert.DoesNotContain(path.node_list, n => n.x >= 4.8f && n.x < 5.12f && n.y >= 1.28f);
            Assert.True(RunUntil(() => Lua<bool>("return arrived")));
            Assert.Equal(new Vector2(5.6f, 1.6f), Util.PlayerMgr.Hero.Position);

            // A point inside the wall has no path: the hero stays and nothing is sent.
            Util.PlayerMgr.SearchRoad(SearchPathClickType.Ground, new Vector2(4.9f, 4f));
            Assert.Null(Received<cs_walk_by_path>(0.5f));
            Assert.Equal(new Vector2(5.6f, 1.6f), Util.PlayerMgr.Hero.Position);
        }

        [Fact]
        public void TheJumpButtonJumpsInPlaceOrAlongTheWalkAndTheLandingIsSent()
        {
            EnterMap1();
            // The main panel's Lua binds its jump button.
            GameObject button = new GameObject("btn_jump");
            Util.LuaMgr.GetLuaFunction("Run").Call("local go = ... Manager.PlayerManager.Instance:JumpEventBind(go)", button);
            LongPressOrClickEventTrigger trigger = button.GetComponent<LongPressOrClickEventTrigger>();

            // Standing, the hero jumps in place; no walk is sent until the jump is over.
            trigger.OnPointerDown(null);
            trigger.OnPointerUp(null);
            cs_start_jump jump = Received<cs_start_jump>();
            Assert.Equal(2u, jump.type);
            Assert.Equal(3f, jump.pos_x);
            Util.PlayerMgr.SearchRoad(SearchPathClickType.Ground, new Vector2(3, 1));
            Assert.Null(Received<cs_walk_by_path>(0.3f));
            Assert.True(RunUntil(() => !Util.PlayerMgr.JumpBorn));

            // Walking, the hero jumps 1 unit on towards the jump point and the landing is sent.
            Util.PlayerMgr.JumpPosition = new Vector3(3, 0, 0);
            Util.PlayerMgr.SearchRoad(SearchPathClickType.Ground, new Vector2(3, 1));
            Assert.NotNull(Received<cs_walk_by_path>());
            trigger.OnPointerDown(null);
            trigger.OnPointerUp(null);
            jump = Received<cs_start_jump>();
            Assert.Equal(1u, jump.type);
            Assert.Equal(-1f, jump.rotate_y);
            cs_player_move landing = Received<cs_player_move>();
            Assert.Equal(player_move_reason_t.player_move_reason_jump, landing.reason);
            Assert.Equal(jump.pos_y - 1, landing.y, 3);
            Assert.False(Util.PlayerMgr.JumpBorn);
        }

        // ---------- home ----------

        const uint ChairDevice = 5;
        const uint ChairItem = 40100;

        /// <summary>
        /// Bundles a test adds to its copy of the data: the index lines and the bundle files.
        /// </summary>
        void AddBundles(params (string bundle, string asset)[] bundles)
        {
            foreach ((string bundle, string asset) in bundles)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(_data + "res/" + bundle));
                File.WriteAllText(_data + "res/" + bundle, asset + "\n");
                File.AppendAllText(_data + "res/res", bundle + ":\n");
                File.AppendAllText(_data + "files.txt", "res/" + bundle + "|0|2|" + (asset.Length + 1) + "\n");
            }
        }

        /// <summary>
        /// The hero goes home from map 1 as the home button does; the server answers with the
        /// home scene and the home (room 0 open, a chair in it), and the home loads.
        /// </summary>
        void GoHome(params fitment_info_t[] fitments)
        {
            AddBundles(("home/room.unity3d", "assets/res/home/Room.prefab"), ("anima/anima_elevator.unity3d", "assets/res/anima/Anima_elevator.prefab"),
                ("home/home1_asset.unity3d", "assets/res/home/home1/chair1.png"), ("home/fengjing_asset.unity3d", "assets/res/home/fengjing/fengjing1.png"));
            GlobalSetItem pirates = Row<GlobalSetItem>();
            pirates.id = 150;
            pirates.name = "0";
            AddRows("GlobalSet", pirates);
            DeviceItem chair = Row<DeviceItem>();
            chair.id = ChairDevice;
            chair.itemid = ChairItem;
            chair.type = 8;
            chair.animation = "0";
            chair.deviation = "0";
            // The shipped device row names no item; the home's devices are the test's chair.
            SetRows("Device", chair);
            ItemItem chairItem = Row<ItemItem>();
            chairItem.id = ChairItem;
            chairItem.subType = 3;
            chairItem.resource = "chair1";
            AddRows("Item", chairItem);
            EnterMap1();
            FrameLoop.Run(2);

            Lua("function QuestManager.GetQuestIsComplete() return true end Manager.PlayerManager.Instance:HeroToHome()");
            Assert.Equal(HeroId, Received<cs_switch_home>().hostid);
            Send(new sc_swap_scene { raid_id = 10000 });
            Assert.True(RunUntil(() => MapManager.Instance.CurrMapType == MapManager.MapType.Home));
            // In the engine a sprite renderer always has its default sprite material, which the
            // placing code tints; the stand-in leaves it unset, so the pooled sprites get one.
            List<GameObject> sprites = new List<GameObject>();
            for (int i = 0; i < 6; i++)
            {
                sprites.Add(Util.LoadObjectPoolMgr.Pop(MapManager.MAP_Transparent_POOL_NAME));
                sprites[i].GetComponent<SpriteRenderer>().material = new Material((Shader)null);
            }
            sprites.ForEach(go => Util.LoadObjectPoolMgr.Push(MapManager.MAP_Transparent_POOL_NAME, go));

            sc_switch_home home = new sc_switch_home { hostid = HeroId, room_open_state = 1, x = 0, y = -2 };
            home.fitment_list.AddRange(fitments);
            Send(home);
            Assert.True(RunUntil(() => LuaCalls("HomeManager.LoadHomeNeedAss") == 1));
            // The home panel's Lua names the atlases to load: the item atlas, one home atlas, no
            // scenery, and the room and lift prefabs.
            Util.HomeMgr.HomeResManager.StartLoadAss(4, new[] { "home1" }, new string[0]);
            Assert.True(RunUntil(() => Util.HomeMgr.IsLoadingComplete));
        }

        static fitment_info_t Chair(uint index, float x)
        {
            return new fitment_info_t { device_id = ChairDevice, item_id = ChairItem, index = index, x = x, y = -1.15f, room_no = 0 };
        }

        /// <summary>
        /// A finger pressed on a furniture object, moved to a world point and lifted, as the
        /// engine reports it: the press reaches the object's listener, the home operation reads
        /// the pointer each frame.
        /// </summary>
        static void Drag(Transform furniture, Vector2 to)
        {
            Input.mousePosition = Camera.main.WorldToScreenPoint(furniture.position);
            Input.SetMouseButton(0, true, true, false);
            Frame();
            furniture.GetComponent<EventListener>().OnPointerDown(null);
            Input.mousePosition = Camera.main.WorldToScreenPoint(to);
            Input.SetMouseButton(0, true, false, false);
            Frame();
            Input.SetMouseButton(0, false, false, true);
            Frame();
            Input.SetMouseButton(0, false, false, false);
        }

        [Fact]
        public void TheHomeLoadsItsRoomsAndFurnitureAndANewPieceIsPlacedMovedAndSaved()
        {
            GoHome(Chair(11, -2));
            HomeManager home = Util.HomeMgr;
            Assert.True(home.Rooms[0].IsUnlock);
            Assert.False(home.Rooms[1].IsUnlock);
            Assert.Equal(new Vector3(-2, -1.15f, 0), home.FurnitureItems[0].ItemTransform.position);
            Assert.NotNull(Received<cs_get_home_device_state>());
            Assert.Equal(new Vector2(0, -2), Util.PlayerMgr.Hero.Position);

            // The decorating panel's Lua enters the preview and takes a chair from the package.
            Util.MainCharacterData.PackageData.listPackbags.Add(new grid_data_t { index = 21, item_id = ChairItem, item_count = 1 });
            Lua("local h = Manager.HomeManager.Instance h:EnterOrExitPreview(true) h:PreCreatFur(DataManager.TableManager.GetInstance():GetDeviceDataByKey(5))");
            Home.FurnitureData piece = home.PrecreationFur;

            Drag(piece.ItemTransform, new Vector2(2, 0));
            // Dropped, it sits on the room's floor line.
            Assert.Equal(2f, piece.ItemTransform.position.x, 3);
            Assert.Equal(-1.15f, piece.ItemTransform.position.y, 3);
            Assert.True(Lua<bool>("return Manager.HomeManager.Instance:PreviewPanelConfirmClick()"));
            cs_home_fitment_change saved = Received<cs_home_fitment_change>();
            Assert.Equal(21u, saved.fitment_chg[0].index);
            Assert.Equal(2f, saved.fitment_chg[0].x, 3);
            Assert.Equal(0u, saved.fitment_chg[0].room_no);

            // The old chair is moved along the floor and the move is saved.
            Drag(home.FurnitureItems[0].ItemTransform, new Vector2(-3, 0));
            Assert.True(Lua<bool>("return Manager.HomeManager.Instance:PreviewPanelConfirmClick()"));
            saved = Received<cs_home_fitment_change>();
            Assert.Single(saved.fitment_chg);
            Assert.Equal(11u, saved.fitment_chg[0].index);
            Assert.Equal(-3f, saved.fitment_chg[0].x, 3);

            // A spot the new chair takes (its art made a unit wide) is refused: the old chair
            // goes back where it was and the confirm is turned down with nothing sent.
            piece.ItemTransform.GetComponent<SpriteRenderer>().sprite = Sprite.Create(new Texture2D(100, 100), new Rect(0, 0, 100, 100), new Vector2(0.5f, 0.5f));
            Drag(home.FurnitureItems[0].ItemTransform, new Vector2(2.3f, 0));
            Assert.Equal(-3f, home.FurnitureItems[0].ItemTransform.position.x, 3);
            Assert.False(Lua<bool>("return Manager.HomeManager.Instance:PreviewPanelConfirmClick()"));
            Assert.Null(Received<cs_home_fitment_change>(0.3f));
        }
    }
}
