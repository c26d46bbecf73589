// The start: the engine's side of one run of the game, from the scene's load to the first map, a
// logout and a second login (see Program.cs).
using System;
using System.Collections.Generic;
using System.IO;
using Manager;
using Network;
using UI.LoginPanel;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Utils;
using WPlan;

namespace Start
{
    public static class Game
    {
        /// <summary>
        /// Runs the game until the second login has put the hero in the map again (true) or the
        /// frame limit is reached (false). The scene is left as it is.
        /// </summary>
        public static bool Run(string root, string runDir, string proxy, string account, int frames)
        {
            Environment.SetEnvironmentVariable("http_proxy", proxy);
            Application.dataPath = root;
            // The build packs StreamingAssets/Data and Lua into Data.zip and Lua.zip beside them, as
            // the release build ships them.
            Application.streamingAssetsPath = Path.Combine(root, "StreamingAssets");
            Application.persistentDataPath = Path.Combine(runDir, "persistent");
            Application.temporaryCachePath = Path.Combine(runDir, "cache");

            BuildScene();
            GameStart start = GameObject.Find("GameFacade").AddComponent<GameStart>();
            start.isDebugMode = false;

            int logins = 0;
            int inMapFrame = -1;
            for (int frame = 1; frame <= frames; frame++)
            {
                FrameLoop.Run(1);
                if (inMapFrame < 0)
                {
                    Tap(account);
                    if (HeroPlaced())
                    {
                        logins++;
                        inMapFrame = frame;
                        SceneUtil.Player hero = Util.PlayerMgr.Hero;
                        Console.WriteLine("[start] login " + logins + ": " + hero.NpcData.name + " is in map " + Util.MapMgr.MapId
                            + " at " + hero.Transform.position);
                        if (logins == 2)
                        {
                            return true;
                        }
                    }
                }
                else if (frame - inMapFrame == KeepAliveFrames)
                {
                    // The player logs out once keep-alive has run a few rounds, through the game's own
                    // logout and relogin (Util.ShowReLogin: GameStart.Logout, then the login panel
                    // again; the reason is only logged).
                    Console.WriteLine("[start] keep-alive: server time " + Util.ServerTimeModel.CurrentGameTime() + "; logging out");
                    Util.ShowReLogin(ConstDefine.AppConst.ReloginReason.Net);
                    inMapFrame = -1;
                }
            }
            return false;
        }

        /// <summary>
        /// Frames the hero stays in the map before the logout (keep-alive goes every 2 s).
        /// </summary>
        const int KeepAliveFrames = 200;

        static bool HeroPlaced()
        {
            return Util.MapMgr.EnterState == MapManager.CurrEnterState.ResourceComplte && Util.PlayerMgr.Hero != null
                && Util.PlayerMgr.Hero.Transform != null;
        }

        /// <summary>
        /// The scene's objects that the code finds by name (the tests build their scene with it too).
        /// </summary>
        public static void BuildScene()
        {
            GameObject facade = new GameObject("GameFacade");
            Child(facade, "UICamera", typeof(Camera));
            GameObject ui = Child(facade, "UI");
            Child(ui, "EventSystem", typeof(EventSystem));
            GameObject canvas = Child(ui, "Canvas", typeof(Canvas), typeof(CanvasScaler), typeof(GraphicRaycaster));
            canvas.GetComponent<CanvasScaler>().referenceResolution = new Vector2(ConstDefine.AppConst.DESIGN_SCREEN_WIDTH, ConstDefine.AppConst.DESIGN_SCREEN_HEIGHT);
            // The screen's canvas spans the screen, its centre on the screen's centre.
            canvas.transform.localPosition = new Vector3(Screen.width / 2f, Screen.height / 2f, 0f);
            // The ground under the UI: a full-screen image that takes the taps no UI part takes
            // (UIManager.InitLayers binds the walk to it).
            RectTransform ground = (RectTransform)Child(canvas, "GroundEventReceive", typeof(Image)).transform;
            ground.anchorMin = Vector2.zero;
            ground.anchorMax = Vector2.one;
            ground.sizeDelta = Vector2.zero;
            // The walk joystick: its touch area at the screen's bottom left; its moves go to
            // MyLeftJoystick, which finds its jump direction tip as it wakes.
            GameObject left = Child(canvas, "LeftJoystick", typeof(Image), typeof(ETCJoystick));
            RectTransform area = (RectTransform)left.transform;
            area.anchorMin = Vector2.zero;
            area.anchorMax = Vector2.zero;
            area.pivot = Vector2.zero;
            area.sizeDelta = new Vector2(JoystickArea, JoystickArea);
            Child(left, "JumpDirectionTip");
            UI.Joystike.MyLeftJoystick walk = left.AddComponent<UI.Joystike.MyLeftJoystick>();
            ETCJoystick joystick = left.GetComponent<ETCJoystick>();
            joystick.onMoveStart = walk.OnMoveStart;
            joystick.onMove = walk.OnMove;
            joystick.onMoveEnd = walk.OnMoveEnd;
            GameObject right = Child(canvas, "RightJoystick");
            Child(right, "Arrow");
            Child(right, "BtnCancel");
            right.AddComponent<ETCJoystick>();
            right.AddComponent<UI.Joystike.MyRightJoystick>();

            GameObject scene = new GameObject("Scene");
            foreach (string name in new[] { "Map", "Player", "Item", "Shadow", "Effect", "Audio" })
            {
                Child(scene, name);
            }
            GameObject home = new GameObject("HomeScene");
            foreach (string name in new[] { "Rooms", "Device", "Wall", "WallOn", "Floor", "FloorOn", "Pirate", "Effect" })
            {
                Child(home, name);
            }
            GameObject mapCamera = new GameObject("MapCamera", typeof(Utility.CameraFollow), typeof(cn.sharesdk.unity3d.ShareSDK), typeof(SDKCall.SDKCallback));
            Child(Child(mapCamera, "CameraParent"), "Camera", typeof(Camera), typeof(Physics2DRaycaster)).tag = "MainCamera";
            // The sound manager's three sources: background music, effects, battle effects.
            GameObject audioSources = new GameObject("AudioSources");
            for (int i = 0; i < 3; i++)
            {
                audioSources.AddComponent<AudioSource>();
            }
            new GameObject("TrackingEventsManager", typeof(TrackingEventsManager));
        }

        /// <summary>
        /// The side of the walk joystick's touch area, in screen pixels.
        /// </summary>
        public const float JoystickArea = 240f;

        static GameObject Child(GameObject parent, string name, params Type[] components)
        {
            GameObject go = new GameObject(name, components);
            go.transform.SetParent(parent.transform, false);
            return go;
        }

        // ---------- the player's taps on the login panel ----------

        static readonly HashSet<string> s_Seen = new HashSet<string>();

        /// <summary>
        /// What the player does on the login panel, once each time it is asked for: types the
        /// account and logs in, takes a random nick for a new role and creates it, picks the first
        /// gate and enters the offered server.
        /// </summary>
        static void Tap(string account)
        {
            GameObject panel = GameObject.Find("LoginPanel");
            if (panel == null || LoginPanelCtrl.Instance == null)
            {
                s_Seen.Clear();
                return;
            }
            Transform t = panel.transform;
            NetConnection.LoginProcess step = NetConnection.Instance.LoginPrecess;
            if (When("login", Shown(t, "#container_login")))
            {
                t.Find("#container_login/#input_account").GetComponent<InputField>().text = account;
                Click(t.Find("#container_login/#btn_login"), "login as " + account);
            }
            bool creating = LoginPanelCtrl.Instance.IsCreateRole && Shown(t, "#container_creatnew");
            string nick = t.Find("#container_creatnew/#input_name").GetComponent<InputField>().text;
            if (When("new role", creating))
            {
                Click(t.Find("#container_creatnew/#btn_random"), "new role: random nick");
            }
            if (When("nick", creating && !string.IsNullOrEmpty(nick)))
            {
                Click(t.Find("#container_creatnew/#btn_confirm_creatnew"), "create role " + nick);
            }
            Transform gates = t.Find("#scroll_gatelist/#grid_server");
            if (When("gate", Shown(t, "#scroll_gatelist") && gates.childCount > 0))
            {
                Transform gate = gates.GetChild(0);
                Click(gate, "gate " + gate.Find("txt_serverid").GetComponent<Text>().text + ":" + gate.Find("txt_servername").GetComponent<Text>().text);
            }
            if (When("server", Shown(t, "#container_server") && step == NetConnection.LoginProcess.SelectServer))
            {
                Click(t.Find("#container_server/#btn_confirm_server"), "enter server "
                    + t.Find("#container_server/#container_serverinfo/txt_serverid_choosed").GetComponent<Text>().text);
            }
        }

        /// <summary>
        /// True the first time a condition holds, and again only after it has stopped holding.
        /// </summary>
        static bool When(string what, bool holds)
        {
            if (!holds)
            {
                s_Seen.Remove(what);
                return false;
            }
            return s_Seen.Add(what);
        }

        static bool Shown(Transform panel, string path)
        {
            Transform t = panel.Find(path);
            return t != null && t.gameObject.activeInHierarchy;
        }

        /// <summary>
        /// A tap, as the engine's input sends it.
        /// </summary>
        static void Click(Transform target, string what)
        {
            Console.WriteLine("[start] " + what);
            ExecuteEvents.Execute(target.gameObject, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
        }
    }
}
