/*
 * Integration tests that drive the game through server messages, Lua calls and the LuaTween
 * helpers, then run frames until a visible effect appears, changes or goes away. Each test first
 * registers the table rows, pooled prefabs and bundle files it needs. It then connects, sends a
 * message or runs Lua, and checks transforms, animation names, canvas alpha, camera position or
 * remaining tweens. Bundle files must be written and the resource index rebuilt before the code
 * under test loads from them.
 */
using System.IO;
using System.Reflection;
using DataManager;
using DG.Tweening;
using LuaUtility;
using Manager;
using onlineproto;
using ResourceLoad;
using SceneUtil;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using Utils;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The scene's extra spines: the alert flag a synced action raises over its NPC, and the
    /// special looping spines Lua places on the map through MapManager.
    /// </summary>
    public class TweensTickersTests : TestWorld
    {
        public TweensTickersTests()
        {
            // xUnit builds a new instance for each test, so every test begins from this same map
            // setup.
            InMap1();
        }

        /// <summary>A bundle of its own per prefab, named as the prefab, as a build packs them.</summary>
        void Bundles(params string[] prefabs)
        {
            foreach (string prefab in prefabs)
            {
                // Each prefab gets an index line and a bundle file holding its asset path; for
                // example, "alertflag" adds "alertflag.unity3d:" and a file containing
                // "assets/res/alertflag.prefab".
                File.AppendAllText(Data + "res/res", prefab + ".unity3d:\n");
                File.WriteAllText(Data + "res/" + prefab + ".unity3d", "assets/res/" + prefab + ".prefab");
            }
            // InitIndex reports through a callback, so frames are run until it fires; a load
            // started before that could miss the new bundles.
            bool indexed = false;
            ResourceManager.Instance.InitIndex(() => indexed = true);
            Assert.True(RunUntil(() => indexed));
        }

        [Fact]
        public void AnAlertedSyncedActionRaisesAFlagOverItsNpcThatGoesWhenItHasPlayed()
        {
            GlobalSetItem alert = TestTables.Row<GlobalSetItem>((uint)GlobalSetDataID.alertSpine);
            // The row's name holds the bundle and the animation, separated by a comma: the flag's
            // animation checked below is "alert".
            alert.name = "alertflag,alert";
            TestTables.Add("GlobalSet", alert);
            TestTables.Add("Npc", NpcRow(320));
            PoolPrefab("npc320");
            Bundles("alertflag");
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            global::Data.Scene.NPCData data = new global::Data.Scene.NPCData { serverUid = 1000320, tableID = 320, npcType = global::Data.Scene.SceneObjectType.Npc, pos = new Vector2(3, 1) };
            data.npcItem = TableManager.GetInstance().GetNpcDataByKey(320);
            // The server record uses the same uid as the NPC data, so the sync action sent later
            // can be matched to this NPC.
            MapManager.Instance.AddRecordServerCreateNpc(new unit_data_t { uid = 1000320, id = 320, type = enum_unit_type.unit_type_npc, x = 3, y = 1 });
            PlayerManager.Instance.CreateInteraction(data);
            InteractionSceneSpine npc = PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000320);
            Frame();

            // The NPC's model is a placeholder that would grow a child asked for by name, so the
            // flag is looked for among the children it has.
            System.Func<Transform> flag = () =>
            {
                for (int i = 0; i < npc.Transform.childCount; i++)
                {
                    // The flag's name ends with the server uid of the NPC it marks.
                    if (npc.Transform.GetChild(i).name == "alert_flag_1000320") return npc.Transform.GetChild(i);
                }
                return null;
            };
            // alert_flag asks for the flag on top of playing the "wave" action.
            Send(new sc_sync_action { uid = 1000320, action_name = "wave", alert_flag = true });
            Assert.True(RunUntil(() => flag() != null));
            // The flag is shown at half scale on x and y.
            Assert.Equal(new Vector3(0.5f, 0.5f, 0), flag().localScale);
            Assert.Equal("alert", flag().GetComponent<SkeletonAnimation>().AnimationName);
            Assert.True(RunUntil(() => npc.CurrActionName == "wave"));
            // It plays once and is taken down.
            Assert.True(RunUntil(() => flag() == null));
        }

        [Fact]
        public void APlayerCaughtInABombsBlastFadesOutAndIsWornDown()
        {
            ItemItem bomb = TestTables.Row<ItemItem>(600);
            bomb.resource = "item600";
            bomb.boomTime = "1";
            bomb.boomRadius = "2,1.5";
            bomb.shockScreen = "0.1,0.1";
            bomb.boomIntensity = 10;
            TestTables.Add("Item", bomb);
            PoolPrefab(MapManager.MAP_Transparent_POOL_NAME);
            PoolPrefab(MapManager.MAP_Geometry_POOL_NAME);
            // The field is private, so it is set by reflection before the item arrives in the
            // scene info below.
            typeof(MapManager).GetField("_isAddWillCreate", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(MapManager.Instance, true);
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            global::Data.Scene.NPCData otherData = HeroData(new Vector2(5, 2));
            otherData.isMainCharacter = false;
            otherData.userId = otherData.serverUid = 1000700;
            Player other = PlayerManager.Instance.CreatePlayer(otherData);
            // The server record gives the other player 30 hp; the blast of intensity 10 brings it
            // to the 20 checked after the boom.
            MapManager.Instance.AddRecordServerCreateNpc(new unit_data_t { uid = 1000700, type = enum_unit_type.unit_type_player, hp = 30 });
            Connect();
            sc_update_scene_info info = new sc_update_scene_info();
            // The bomb sits at (4,2) and the other player at (5,2), one unit away, so the blast
            // reaches it.
            info.data_list.Add(new unit_data_t { uid = 1000600, id = 600, type = enum_unit_type.unit_type_item, x = 4, y = 2, hp = 5 });
            Send(info);
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1000600) != null));
            CanvasGroup canvas = other.Transform.gameObject.GetComponent<CanvasGroup>();

            sc_scene_boom_noti boom = new sc_scene_boom_noti { uid = 1000600, status = scene_boom_status_t.boom_status_bomb };
            // Only the listed uids are hit by this boom.
            boom.uids.Add(1000700);
            Send(boom);
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1000600) == null));
            Assert.Equal(20, MapManager.Instance.GetServerCreateNpcDataByUid(1000700).hp);
            // It is shown for a second, then fades out after half a second more.
            Assert.Equal(1f, canvas.alpha);
            // A condition that is never true simply runs 1.2 seconds of frames, and the alpha must
            // still be full at that point.
            RunUntil(() => false, 1.2f);
            Assert.Equal(1f, canvas.alpha);
            // The fade must reach zero within the next 1.5 seconds.
            Assert.True(RunUntil(() => canvas.alpha == 0, 1.5f));
        }

        [Fact]
        public void SwappingTheSceneStopsTheCameraShakeWhereItIs()
        {
            Connect();
            Transform camera = Camera.main.transform;
            Vector3 still = camera.localPosition;
            // The shake moves the camera on y only, so a change in y shows that it has started.
            Send(new sc_shake_screen { time = 3, strengthY = 1, vibrato = 20 });
            Assert.True(RunUntil(() => camera.localPosition.y != still.y));

            Lua("Manager.MapManager.Instance:ChangeMap(9999, 0, 0, 1, 1)");
            // The map change has to reach the server as a swap request, and the shake should be
            // frozen by then.
            Assert.NotNull(Received<cs_swap_scene>());
            Vector3 stopped = camera.localPosition;
            // For 0.3 seconds the camera must not move from where the shake was stopped.
            RunUntil(() => false, 0.3f);
            Assert.Equal(stopped, camera.localPosition);
        }

        [Fact]
        public void LuaPlacesASpecialSpineOnTheMapAndTakesItAwayAgain()
        {
            Bundles("battlespine");
            // The Lua table gives the map position, and the last two arguments give the bundle and
            // the animation to loop.
            Lua("Manager.MapManager.Instance:AddSpecialSpine(40, {x = 3, y = 2}, 'battlespine', 'fight')");
            Assert.True(RunUntil(() => GameObject.Find("Special_40") != null));
            GameObject spine = GameObject.Find("Special_40");
            Assert.Equal(new Vector3(3, 2, 0), spine.transform.position);
            // The spine is placed under the same parent as the players.
            Assert.Same(Util.MapMgr.PlayerParent, spine.transform.parent);
            SkeletonAnimation animation = spine.GetComponent<SkeletonAnimation>();
            Assert.Equal("fight", animation.AnimationName);
            Assert.True(animation.loop);

            Lua("Manager.MapManager.Instance:DelSpecialSpine(40)");
            Assert.True(RunUntil(() => GameObject.Find("Special_40") == null));
        }

        [Fact]
        public void ASecondFadeStartedWhileTheFirstRunsLeavesEachOnItsOwnObject()
        {
            GameObject first = new GameObject("first");
            Image firstImage = first.AddComponent<Image>();
            GameObject second = new GameObject("second");
            Image secondImage = second.AddComponent<Image>();
            // The Lua chunk receives the GameObject through its varargs as go.
            Util.LuaMgr.GetLuaFunction("Run").Call("local go = ... LuaUtility.LuaTween.FadeGameObject(go, 1, 0, 0.3, nil)", first);
            // One frame passes, so the first fade is already running when the second one starts.
            Frame();
            Util.LuaMgr.GetLuaFunction("Run").Call("local go = ... LuaUtility.LuaTween.FadeGameObject(go, 0, 1, 0.6, nil)", second);
            // The first object fades from 1 to 0 and the second from 0 to 1; each must end at its
            // own target within two seconds.
            Assert.True(RunUntil(() => firstImage.color.a == 0 && secondImage.color.a == 1, 2));
        }

        [Fact]
        public void ABlackScreenStoppedWithoutACallBackFadesOutAndEnds()
        {
            GameObject screen = new GameObject("screen");
            CanvasGroup canvas = screen.AddComponent<CanvasGroup>();
            Util.LuaMgr.GetLuaFunction("Run").Call("local go = ... LuaUtility.LuaTween.DoFadeBlackScreen(go, 0.3, 0.3, 0, true)", screen);
            Frame();
            // The stop passes no callback, and the test checks that the fade still ends.
            Util.LuaMgr.GetLuaFunction("Run").Call("local go = ... LuaUtility.LuaTween.DoStopBlackScreen(go, 0.2, nil)", screen);
            Assert.True(RunUntil(() => canvas.alpha == 0, 2));
            Frame();
            // The stop's fade got through its end and was let go: no tween of the canvas is left.
            Assert.Equal(0, DOTween.Kill(canvas));
        }

        [Fact]
        public void APathTweenStoppedAsCompletedEndsAtItsLastPoint()
        {
            GameObject box = new GameObject("box");
            // Points are separated by "_" and coordinates by ",", which gives three points ending
            // at (4,0,0).
            Tween path = LuaTween.DoPath(box, "0,1,0_2,1,0_4,0,0", 1, Ease.Linear, null);
            Frame();
            // With true, the tween is completed rather than left where it is, so the box jumps to
            // the last point after only one frame.
            LuaTween.StopTween(path, true);
            Assert.Equal(new Vector3(4, 0, 0), box.transform.position);
        }
    }
}
