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
            Directory.CreateDirectory(_data + "Lua");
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
            if (!s_Ready)
            {
                ModelManager.Instance.Init();
                UICtrlManager.Instance.Init();
            }
            TimerManager.Instance.Init();
            NetworkManager.Instance.Init();
            BuildScene();

            // The game's Lua scripts are stood in for: every module function records its call and
            // answers nothing; a test defines the few whose answers it needs.
            LuaManager lua = GameStart.Instance.gameObject.AddComponent<LuaManager>();
            lua.InitStart();
            File.WriteAllText(_data + "Lua/managerstest.lua", LuaStandIn);
            lua.DoFile("managerstest.lua");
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
            new GameObject("Camera", typeof(Camera)).transform.SetParent(cameraParent.transform);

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
            TableManager tm = TableManager.GetInstance();
            List<T> all = new List<T>((T[])typeof(TableManager).GetMethod("Get" + table + "DataList").Invoke(tm, null) ?? new T[0]);
            all.AddRange(rows);
            T root = Row<T>();
            typeof(T).GetField("ProtoList").SetValue(root, all.ToArray());
            FieldInfo key = typeof(T).GetField("id") ?? typeof(T).GetField("ID") ?? typeof(T).GetFields()[0];
            typeof(T).GetField("KeyList").SetValue(root, all.ConvertAll(r => key.GetValue(r).ToString()).ToArray());
            typeof(T).GetField("ValueList").SetValue(root, all.ConvertAll(r => (uint)all.IndexOf(r)).ToArray());
            typeof(T).GetField("KeyColumNameList").SetValue(root, new[] { key.Name });
            MemoryStream bytes = new MemoryStream();
            Serializer.Serialize(bytes, root);
            tm.TableLoadCallBacks[table](bytes.ToArray());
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
            done = false;
            Util.LoadObjectPoolMgr.InitSharedAssetBundle(() => Util.LoadObjectPoolMgr.PreloadCommonAssets(() => done = true, (curr, total) => { }));
            Assert.True(RunUntil(() => done, 20));
            BattleDataLoader.ResLoaderProxy = new Proxy.ResLoaderProxy();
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
            Assert.True(RunUntil(() => MapManager.Instance.EnterState == MapManager.CurrEnterState.ResourceComplte, 20));
        }

        [Fact]
        public void ASwappedSceneLoadsTheShippedMapAndPlacesItsUnitsAndPlayers()
        {
            EnterMap1();
            Assert.NotNull(Received<cs_finish_load_resource>());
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
    }
}
