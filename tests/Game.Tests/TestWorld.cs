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
using ProtoBuf;
using ResourceLoad;
using StandInServer;
using UnityEngine;
using Utils;
using WPlan;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The world a test class runs the game in, made anew for each test as a new run of the player
    /// would find it: an empty engine scene with the objects the start program builds, a data
    /// folder of its own (a copy of the shipped StreamingAssets, or an empty one), the shipped
    /// tables, command.xml and errno.xml, the managers started, and the game's shipped Lua scripts
    /// with their calls recorded. GameStart sits on an inactive object, so that its Start (the whole game) does not
    /// run; Frame runs its per-frame update as the engine would. Dispose ends the session with the
    /// game's own logout and empties the scene.
    /// </summary>
    public abstract class TestWorld : IDisposable
    {
        public const uint HeroId = 7;
        static readonly MethodInfo s_Update = typeof(GameStart).GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic);
        static bool s_Started;
        static StandInServers s_Servers;

        protected readonly string Root;
        /// <summary>The data folder (Util.DataPath), ending in '/'.</summary>
        protected readonly string Data;
        protected TestServer Server;

        protected TestWorld(bool shippedData = true)
        {
            FrameLoop.Reset();
            Root = Path.Combine(Path.GetTempPath(), "gametest-" + Guid.NewGuid().ToString("N"));
            Data = Path.Combine(Root, "data") + "/";
            CopyTree(Path.Combine(RepoRoot, "Resources"), Path.Combine(Root, "Resources"));
            if (shippedData)
            {
                CopyTree(Shipped, Data);
            }
            Directory.CreateDirectory(Data + "Lua/Logic");
            Directory.CreateDirectory(Root + "/StreamingAssets");
            Application.dataPath = Root;
            Application.streamingAssetsPath = shippedData ? Data.TrimEnd('/') : Root + "/StreamingAssets";
            Application.persistentDataPath = Path.Combine(Root, "persistent");
            AppConst.DataPath = Data;
            AppConst.DebugMode = false;
            AppConst.Res_Loaded = false;
            LocalStorage.InitLocalStoreParam("WPlan", 0);

            // What loading reads at the start of a run.
            CommandConfig.Instance.Parse(File.ReadAllText(Shipped + "Data/command.xml"));
            ErrorCode.Instance.Parse(File.ReadAllText(Shipped + "Data/errno.xml"));
            LoadTables();
            BattleDataLoader.ResLoaderProxy = new Proxy.ResLoaderProxy();
            if (!s_Started)
            {
                ModelManager.Instance.Init();
                global::UI.UICtrlManager.Instance.Init();
            }
            TimerManager.Instance.Init();
            NetworkManager.Instance.Init();

            // The scene: the start program's objects, GameStart, and the managers it adds.
            Start.Game.BuildScene();
            GameObject start = new GameObject("GameStart");
            start.SetActive(false);
            GameStart.Instance = start.AddComponent<GameStart>();
            GameStart.Instance.isDebugMode = false;
            GameObject managers = new GameObject("Managers");
            managers.AddComponent<ResourceManager>();
            managers.AddComponent<UIManager>().InitLayers();
            // The managers that hold objects of the scene they were first used in (the sound
            // sources, the HUD layer, the pooled objects, the home's camera), the friend lists and the push under way start anew with this one.
            foreach (Type type in new[] { typeof(Nanager.AudioManager), typeof(global::Scene.HUDManager), typeof(Pool.ObjectPoolManager), typeof(Pool.LoadObjectPoolManager), typeof(FriendManager), typeof(PushboxManager), typeof(HomeManager) })
            {
                type.GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
            Nanager.AudioManager.AudioTableHasLoad = false;

            // The game's shipped Lua scripts, as loading runs them; then the tests' recorder wraps
            // their functions, so that each call is counted. A test defines a function only where
            // it needs an answer that the shipped script does not give.
            CopyShippedLua();
            LuaManager lua = start.AddComponent<LuaManager>();
            lua.InitStart();
            lua.DoFile("Logic/GameManager");
            lua.DoFile("Tests/Recorder");
            if (!s_Started)
            {
                new Network.Handle.MsgHandlerReg().Init();
                s_Started = true;
            }
        }

        public virtual void Dispose()
        {
            // The game's own reset between two sessions, as after loading; then the engine's
            // objects go.
            // (It opens the game's scripts again: the shipped ones, whatever a test unpacked.)
            AppConst.Res_Loaded = true;
            CopyShippedLua();
            GameStart.Instance.Logout();
            Util.LuaMgr.Reset();
            if (Server != null)
            {
                Server.Dispose();
            }
            FrameLoop.Reset();
            try
            {
                Directory.Delete(Root, true);
            }
            catch (IOException)
            {
            }
        }

        void CopyShippedLua()
        {
            foreach (string file in Directory.GetFiles(Shipped + "Lua", "*.lua", SearchOption.AllDirectories))
            {
                string to = Path.Combine(Data + "Lua", Path.GetRelativePath(Shipped + "Lua", file));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(file, to, true);
            }
            Directory.CreateDirectory(Data + "Lua/Tests");
            File.WriteAllText(Data + "Lua/Tests/Recorder.lua", Recorder);
        }

        /// <summary>Wraps every function of the shipped modules (GameManager and what it requires).</summary>
        const string Recorder = @"
Calls = {}
LastArgs = {}
local function record(m, name)
    for f, fn in pairs(m) do
        if type(f) == 'string' and type(fn) == 'function' then
            local full = name .. '.' .. f
            m[f] = function(...) Calls[#Calls + 1] = full LastArgs[full] = { ... } return fn(...) end
        end
    end
end
record(GameManager, 'GameManager')
for path in pairs(package.loaded) do
    local name = type(path) == 'string' and path:match('^%u%a*/(%u%w*)$')
    if name and type(_G[name]) == 'table' then record(_G[name], name) end
end
function Run(chunk, ...) return assert(load(chunk))(...) end
function LastArg(name) return LastArgs[name] and LastArgs[name][1] end
function Called(name)
    local n = 0
    for _, c in ipairs(Calls) do if c == name then n = n + 1 end end
    return n
end
";

        // ---------- the frame loop ----------

        /// <summary>
        /// One engine frame with GameStart's per-frame update (map, home, async work, network,
        /// timers, UI, HTTP, unzip, sound).
        /// </summary>
        public static void Frame()
        {
            FrameLoop.Run(1);
            s_Update.Invoke(GameStart.Instance, null);
        }

        public static bool RunUntil(Func<bool> condition, float seconds = 10)
        {
            float end = Time.realtimeSinceStartup + seconds;
            while (!condition() && Time.realtimeSinceStartup < end)
            {
                Frame();
            }
            return condition();
        }

        // ---------- Lua ----------

        /// <summary>
        /// Runs a chunk of Lua as the game's scripts would; what it returns comes back.
        /// </summary>
        public static T Lua<T>(string chunk)
        {
            return Util.LuaMgr.GetLuaFunction("Run").Invoke<string, T>(chunk);
        }

        public static void Lua(string chunk)
        {
            Util.LuaMgr.GetLuaFunction("Run").Call(chunk);
        }

        /// <summary>How many times the shipped function of that name was called.</summary>
        public static int LuaCalls(string name)
        {
            return Util.LuaMgr.GetLuaFunction("Called").Invoke<string, int>(name);
        }

        /// <summary>The text of the last tip the game's Lua was asked to show.</summary>
        protected static string LastTip()
        {
            return Lua<string>("return LastArg('GameManager.ShowTips')");
        }

        // ---------- data ----------

        public static readonly string RepoRoot = FindRepoRoot();
        /// <summary>The shipped StreamingAssets, ending in '/'.</summary>
        public static readonly string Shipped = Path.Combine(RepoRoot, "StreamingAssets") + "/";

        static string FindRepoRoot()
        {
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Game.csproj")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return dir;
        }

        public static void CopyTree(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
            {
                Directory.CreateDirectory(Path.Combine(to, Path.GetRelativePath(from, dir)));
            }
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                File.Copy(file, Path.Combine(to, Path.GetRelativePath(from, file)));
            }
        }

        /// <summary>Every table from its shipped file, through its load callback.</summary>
        public static void LoadTables()
        {
            foreach (var kv in TableManager.GetInstance().TableLoadCallBacks)
            {
                kv.Value(File.ReadAllBytes(Shipped + "Data/Table/" + kv.Key + ".dat"));
            }
        }

        /// <summary>
        /// A prefab as the game's bundles give it: a blank placeholder that grows the parts asked of
        /// it, put in the object pool of that name, where the scene objects take their models from.
        /// </summary>
        protected GameObject PoolPrefab(string name, int count = 4)
        {
            File.WriteAllText(Path.Combine(Root, "Resources", name + ".prefab"), "");
            GameObject prefab = Resources.Load<GameObject>(name);
            Util.LoadObjectPoolMgr.RemovePool(name);
            Util.LoadObjectPoolMgr.CreatePool(name, true, count, count * 4, prefab, true);
            return prefab;
        }

        /// <summary>The main character's data, as the enter reply gives it, and the pool of its model.</summary>
        protected Data.Scene.NPCData HeroData(Vector2 pos)
        {
            PoolPrefab("Player_Pools");
            Data.Scene.NPCData data = new Data.Scene.NPCData();
            data.isMainCharacter = true;
            data.userId = HeroId;
            data.serverUid = HeroId;
            data.name = "hero";
            data.pos = pos;
            data.npcType = global::Data.Scene.SceneObjectType.PLAYER;
            data.isShoingInCamera = true;
            return data;
        }

        /// <summary>An NPC table row of a plain animated NPC whose model is the pool "npc" + id.</summary>
        protected static NpcItem NpcRow(uint id)
        {
            NpcItem npc = TestTables.Row<NpcItem>(id);
            npc.name = "npc" + id;
            npc.resource = "npc" + id;
            npc.isAnimation = 1;
            npc.awaitAnimation = "idle";
            npc.walkAnimation = "walk";
            npc.walkableRect = "0";
            npc.needTool = "0";
            npc.moveSpeedRate = "";
            npc.createLayer = "";
            return npc;
        }

        protected static onlineproto.friend_data_t Friend(uint userid)
        {
            return new onlineproto.friend_data_t { userid = userid, nick = "p" + userid };
        }

        /// <summary>
        /// MapManager as entering map 1 (scene 1 of the main city) leaves it, without its loading
        /// steps: the scene data read, the hero's ship come in, the resources loaded, the path grid
        /// of the shipped map, and the client logged in.
        /// </summary>
        protected static void InMap1()
        {
            typeof(NetConnection).GetField("_loginPrecess", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(NetConnection.Instance, NetConnection.LoginProcess.EnterServer);
            SceneManager.Instance.Init(1, 1);
            const BindingFlags field = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(MapManager).GetField("_isClear", field).SetValue(MapManager.Instance, false);
            typeof(MapManager).GetField("_sceneData", field).SetValue(MapManager.Instance, SceneManager.Instance.GetCurrentSceneData());
            typeof(MapManager).GetField("_currMapType", field).SetValue(MapManager.Instance, MapManager.MapType.MainCity);
            Type ships = typeof(MapManager).Assembly.GetType("Manager.ShipInOutManager");
            ships.GetField("isShipInOver").SetValue(ships.GetProperty("Instance", BindingFlags.Public | BindingFlags.Static).GetValue(null), true);
            PlayerManager.Instance.SetPathData(new Data.Map.ParseMapPathData(File.ReadAllText(Shipped + "Data/MapPath/Map1.xml"), 1));
            MapManager.Instance.EnterState = MapManager.CurrEnterState.ResourceComplte;
            Util.MainCharacterData.charid = HeroId;
            // Nothing left over from an earlier session holds the hero back: no jump or gathering
            // under way, no stop, no locked or unreachable selection.
            PlayerManager.Instance.JumpBorn = false;
            MapPathManager.Instance.BStop = false;
            global::Scene.CutTreeManager.Instance.StopUpdate();
            MapManager.Instance.SceneShowing.UnableWalkCollect.Clear();
            MapManager.Instance.SceneShowing.ReLockSelect();
        }

        /// <summary>
        /// What the engine does when an object's renderer comes into or leaves the camera's view,
        /// its collider is pressed, or it starts or stops touching another: it calls the message of
        /// that name on the object's behaviours.
        /// </summary>
        protected static void EngineMessage(GameObject go, string message, params object[] args)
        {
            foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
            {
                MethodInfo method = mb.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                {
                    method.Invoke(mb, args);
                }
            }
        }

        /// <summary>
        /// The player's finger pressed on a button of a Lua panel once it is shown on the top layer
        /// (its placeholder's child of that name) and let go a frame later.
        /// </summary>
        protected static void Press(string panel, string button)
        {
            Transform layer = Util.UIMgr.GetLayerByType(UILayerType.Top).transform;
            Assert.True(RunUntil(() => layer.Find(panel) != null));
            Press(layer.Find(panel + "/" + button));
        }

        /// <summary>A UI object pressed and let go a frame later (the canvas maps screen pixels one to one).</summary>
        protected static void Press(Transform button)
        {
            Input.mousePosition = button.position;
            Input.SetMouseButton(0, true, true, false);
            Frame();
            Input.SetMouseButton(0, false, false, true);
            Frame();
            Input.SetMouseButton(0, false, false, false);
        }

        /// <summary>The player's finger at a screen point for a frame: held, or going down or up.</summary>
        protected static void Pointer(Vector2 screen, bool held, bool down, bool up)
        {
            Input.mousePosition = screen;
            Input.SetMouseButton(0, held, down, up);
            Frame();
            Input.SetMouseButton(0, held, false, false);
        }

        /// <summary>
        /// A tap of the player's finger on a point of the map: the button goes down over it for a
        /// frame and is let go the next.
        /// </summary>
        protected static void Tap(Vector2 world)
        {
            Input.mousePosition = Camera.main.WorldToScreenPoint(world);
            Input.SetMouseButton(0, true, true, false);
            Frame();
            Input.SetMouseButton(0, false, false, true);
            Frame();
            Input.SetMouseButton(0, false, false, false);
        }

        protected static Data.Scene.NPCData NpcData(uint uid, uint tableID, Vector2 pos)
        {
            Data.Scene.NPCData data = new Data.Scene.NPCData();
            data.serverUid = uid;
            data.tableID = tableID;
            data.npcType = global::Data.Scene.SceneObjectType.Npc;
            data.pos = pos;
            return data;
        }

        /// <summary>
        /// An NPC (or pet) of the server's, as MapManager's creation queue makes it: its unit
        /// recorded, its spine made with its table row and loaded a frame.
        /// </summary>
        protected static SceneUtil.InteractionSceneSpine CreateServerNpc(Data.Scene.NPCData data, bool walk = false)
        {
            data.npcItem = TableManager.GetInstance().GetNpcDataByKey(data.tableID);
            onlineproto.unit_data_t unit = new onlineproto.unit_data_t();
            unit.uid = data.serverUid;
            unit.id = data.tableID;
            unit.type = onlineproto.enum_unit_type.unit_type_npc;
            unit.x = data.pos.x;
            unit.y = data.pos.y;
            MapManager.Instance.AddRecordServerCreateNpc(unit);
            if (data.npcType == global::Data.Scene.SceneObjectType.Pet)
            {
                PlayerManager.Instance.CreatePet(data);
            }
            else if (walk)
            {
                PlayerManager.Instance.CreateWalkInteraction(data);
            }
            else
            {
                PlayerManager.Instance.CreateInteraction(data);
            }
            Frame();
            return PlayerManager.Instance.GetSpineByServerUid<SceneUtil.InteractionSceneSpine>(data.serverUid);
        }

        /// <summary>
        /// What the Spine runtime does when the animation playing reaches an event keyed in its
        /// art (the art is not shipped, so its animations have none): it raises the state's Event.
        /// </summary>
        public static void SpineEvent(SceneUtil.InteractionSceneSpine spine, string name)
        {
            Spine.AnimationState state = spine.SkeletonAnimation.AnimationState;
            var raise = (Spine.AnimationState.TrackEntryEventDelegate)typeof(Spine.AnimationState)
                .GetField("Event", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(state);
            raise(null, new Spine.Event(0, new Spine.EventData(name)));
        }

        // ---------- servers ----------

        /// <summary>
        /// The stand-in servers on free ports, started once for the run, as the client keeps the
        /// first server addresses it is given; their web server serves Www.
        /// </summary>
        public static StandInServers Servers
        {
            get
            {
                if (s_Servers == null)
                {
                    Settings settings = Settings.Parse(new string[0]);
                    settings.HttpPort = 0;
                    settings.LoginPort = 0;
                    settings.OnlinePort = 0;
                    settings.WwwDir = Www;
                    Directory.CreateDirectory(Www);
                    s_Servers = StandInServers.Start(settings);
                }
                return s_Servers;
            }
        }

        public static readonly string Www = Path.Combine(Path.GetTempPath(), "gametest-www-" + Environment.ProcessId);

        public static string HttpUrl(string path)
        {
            return "http://127.0.0.1:" + Servers.Http.Port + path;
        }

        /// <summary>The object pools that loading fills once per run from the shipped bundles.</summary>
        static readonly (string name, string prefab, int max)[] s_CommonPools =
        {
            (MapManager.MAP_Geometry_POOL_NAME, "Map_Geometry", 5000), (MapManager.MAP_Transparent_POOL_NAME, "Map_Transparent", 2000), (MapManager.PLAYER_POOL_NAME, "Anima_Seer", 100),
        };

        /// <summary>
        /// What loading does before a map can be entered: the object pools filled from the
        /// shared bundles, the per-table settings.
        /// </summary>
        protected static void LoadResources()
        {
            // Loading fills these pools once a run (the preload is the loading part's); here they
            // are made anew from the same bundles, since the engine's objects go between tests.
            foreach (var pool in s_CommonPools)
            {
                GameObject model = null;
                Util.ResourceMgr.LoadPrefab(pool.prefab, pool.prefab, objs => model = objs[0] as GameObject);
                Assert.True(RunUntil(() => model != null));
                Util.LoadObjectPoolMgr.CreatePool(pool.name, true, 0, pool.max, model, true);
            }
            if (ConfigData.Config.Instance.PreloadConf.GetScenePreLoadItems("firstEnter") == null)
            {
                ConfigData.Config.Instance.PreloadConf.Init(Util.ResourceMgr.LoadTextFileByPath("Data/preloadRes.xml"));
            }
            Util.LoadObjectPoolMgr.PreLoadObjects("firstEnter");
            AppConst.Res_Loaded = true;
            AppConst.MAX_PLAYER_NUM = StringUtil.StringToUint(TableManager.GetInstance().GetGlobalSetDataByKey(2004).name);
            Util.PlayerMgr.TableInitComplete();
            Util.MainCharacterData.charid = HeroId;
        }

        /// <summary>The bundle index read, as loading reads it at start, and the client in the game on a connection to this test's server end.</summary>
        protected void InGame()
        {
            bool indexed = false;
            ResourceManager.Instance.InitIndex(() => indexed = true);
            Assert.True(FrameLoop.RunUntil(() => indexed, 10));
            Connect();
            typeof(NetConnection).GetField("_loginPrecess", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(NetConnection.Instance, NetConnection.LoginProcess.EnterServer);
        }

        /// <summary>The server throws the hero along a parabola to (4, 1), on map 1's ground.</summary>
        protected void ThrowHeroTo4()
        {
            onlineproto.sc_sync_action_based_parabola jump = new onlineproto.sc_sync_action_based_parabola();
            jump.userid = HeroId;
            jump.origin_pos_x = 2;
            jump.origin_pos_y = 1;
            jump.speed_vx = 2;
            jump.speed_vy = 4;
            jump.aspeed = -8;
            jump.run_time = 1000;
            Send(jump);
        }

        /// <summary>The client's socket connected, through NetworkManager, to a test's server end.</summary>
        protected TestServer Connect()
        {
            Server = new TestServer();
            return Server;
        }

        protected void Send(object message, uint errorId = 0)
        {
            Server.Send(message, errorId);
        }

        protected T Received<T>(float seconds = 5) where T : class
        {
            return Server.Received<T>(seconds);
        }
    }

    /// <summary>
    /// The server's end of the client's socket: it reads the frames the client sends and sends it
    /// frames, in the client's frame (u32 length counting itself, seq, command, error id, checksum,
    /// protobuf body), the commands from command.xml.
    /// </summary>
    public sealed class TestServer : IDisposable
    {
        public sealed class Frame
        {
            public uint Seq, Cmd, ErrorId;
            public byte[] Body;
            /// <summary>The body read as the message class command.xml names for the command.</summary>
            public object Message;
        }

        readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        readonly TcpClient _client;
        readonly List<Frame> _frames = new List<Frame>();
        int _read;
        uint _seq;

        public TestServer()
        {
            _listener.Start();
            bool connected = false;
            NetworkManager.Instance.AsyncConnection((IPEndPoint)_listener.LocalEndpoint, () => connected = true, null);
            _client = _listener.AcceptTcpClient();
            Assert.True(TestWorld.RunUntil(() => connected));
        }

        public void Send(object message, uint errorId = 0)
        {
            SendFrame(++_seq, CommandConfig.Instance.GetCommandId(message.GetType().FullName), errorId, message);
        }

        public void SendFrame(uint seq, uint cmd, uint errorId, object message)
        {
            MemoryStream body = new MemoryStream();
            if (message != null)
            {
                Serializer.NonGeneric.Serialize(body, message);
            }
            BinaryWriter writer = new BinaryWriter(_client.GetStream());
            writer.Write((uint)(20 + body.Length));
            writer.Write(seq);
            writer.Write(cmd);
            writer.Write(errorId);
            writer.Write(0u);
            writer.Write(body.ToArray());
        }

        /// <summary>Every message of type T the client has sent so far.</summary>
        public List<T> All<T>()
        {
            Poll();
            return _frames.FindAll(f => f.Message is T).ConvertAll(f => (T)f.Message);
        }

        /// <summary>The next frame the client sends; null if none comes in time.</summary>
        public Frame Next(float seconds = 5)
        {
            TestWorld.RunUntil(() => { Poll(); return _read < _frames.Count; }, seconds);
            return _read < _frames.Count ? _frames[_read++] : null;
        }

        /// <summary>The body of the next frame the client sends, and its command.</summary>
        public byte[] Read(out uint cmd, float seconds = 10)
        {
            Frame frame = Next(seconds);
            Assert.NotNull(frame);
            cmd = frame.Cmd;
            return frame.Body;
        }

        /// <summary>The next message of type T the client sends, skipping others; null if none comes.</summary>
        public T Received<T>(float seconds = 5) where T : class
        {
            float end = Time.realtimeSinceStartup + seconds;
            for (Frame frame = Next(seconds); frame != null; frame = Next(end - Time.realtimeSinceStartup))
            {
                if (frame.Message is T)
                {
                    return (T)frame.Message;
                }
            }
            return null;
        }

        void Poll()
        {
            NetworkStream stream = _client.GetStream();
            BinaryReader reader = new BinaryReader(stream);
            while (stream.DataAvailable)
            {
                Frame frame = new Frame();
                uint length = reader.ReadUInt32();
                frame.Seq = reader.ReadUInt32();
                frame.Cmd = reader.ReadUInt32();
                frame.ErrorId = reader.ReadUInt32();
                reader.ReadUInt32();
                frame.Body = reader.ReadBytes((int)length - 20);
                CommandData command = CommandConfig.Instance.GetCommandData(frame.Cmd);
                Type type = command == null ? null : typeof(onlineproto.cs_keep_live).Assembly.GetType(command.nameCS);
                if (type != null)
                {
                    frame.Message = Serializer.NonGeneric.Deserialize(type, new MemoryStream(frame.Body));
                }
                _frames.Add(frame);
            }
        }

        public void Dispose()
        {
            _client.Close();
            _listener.Stop();
        }
    }
}
