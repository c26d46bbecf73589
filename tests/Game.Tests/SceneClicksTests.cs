using System.Reflection;
using Data.Scene;
using DataManager;
using Manager;
using onlineproto;
using SceneUtil;
using UnityEngine;
using Utils;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// What the hero's clicks on NPCs and the ground he stands on set going: the click table rows of
    /// a tapped task NPC, the reaction of special map terrain, and the sea planet's sinking and
    /// rising around a gather.
    /// </summary>
    public class SceneClicksTests : TestWorld
    {
        readonly uint _planetId;

        public SceneClicksTests()
        {
            InMap1();
            _planetId = MapManager.Instance.PlanetId;
            PoolPrefab("LockScreenPanel");
            Connect();
        }

        public override void Dispose()
        {
            // The planet and the sea movement flags live on in MapManager; they go back as found
            // once the session has ended.
            base.Dispose();
            SetPlanet(_planetId);
            MapManager.Instance.IsSeaMoveNew = true;
            MapManager.Instance.IsSeaMoveOldNew = true;
        }

        static void SetPlanet(uint id)
        {
            typeof(MapManager).GetField("_planetId", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(MapManager.Instance, id);
        }

        /// <summary>
        /// An NPC as MapManager's creation queue makes it from the server's unit (its scene group
        /// and object), loaded and come into view.
        /// </summary>
        InteractionSceneSpine VisibleNpc(uint uid, uint tableID, Vector2 pos, SceneObjectType type = SceneObjectType.Npc)
        {
            PoolPrefab("npc" + tableID);
            NPCData data = NpcData(uid, tableID, pos);
            data.npcType = type;
            data.sceneItemId = 4;
            data.sceneObjectId = 9;
            return CreateServerNpc(data);
        }

        static void Tap(InteractionSceneSpine spine)
        {
            Tap(spine.Position);
        }


        /// <summary>
        /// The function that the click rows below name: a shop panel's, which the shipped scripts
        /// do not have (their tables name none); it keeps what each call was handed.
        /// </summary>
        const string ShopPanel = "ShopPanelCtrl = { opened = {} } function ShopPanelCtrl.Open(args) table.insert(ShopPanelCtrl.opened, args) end";

        /// <summary>A click table row of scene group 4, object 9 on the current planet.</summary>
        static ClickNpcItem ClickRow(uint id, string function, string condition)
        {
            ClickNpcItem row = TestTables.Row<ClickNpcItem>(id);
            row.PlanetId = MapManager.Instance.PlanetId;
            row.ItemId = 4;
            row.ObjectId = 9;
            row.FunctionType = function;
            row.FunctionArgs = "shop12";
            row.Condition = condition;
            row.NoticeDetail = "";
            return row;
        }

        // ---------- clicks on task NPCs ----------

        [Fact]
        public void ATappedTaskNpcRunsTheLuaFunctionOfItsClickRowOnceTheHeroArrives()
        {
            NpcItem npc = NpcRow(360);
            npc.isTaskNpc = 1;
            TestTables.Add("Npc", npc);
            TestTables.Add("ClickNpc", ClickRow(1, "ShopPanelCtrl.Open", "0"));
            Lua(ShopPanel);
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            InteractionSceneSpine spine = VisibleNpc(1000360, 360, new Vector2(3, 1));

            Tap(spine);
            Assert.True(RunUntil(() => Lua<int>("return #ShopPanelCtrl.opened") == 1));
            Assert.Equal("shop12", Lua<string>("return ShopPanelCtrl.opened[1]"));
            Assert.Equal(0, LuaCalls("QuestManager.OnVisitNpc"));
        }

        [Fact]
        public void AClickRowGoesToTheQuestsWhileTheyHaveWorkThereAndElseShowsItsNoticeWhenItsConditionFails()
        {
            NpcItem npc = NpcRow(360);
            npc.isTaskNpc = 1;
            TestTables.Add("Npc", npc);
            ConditionsItem level = TestTables.Row<ConditionsItem>(8);
            level.LevelOper = 1;
            level.MinLevel = 50;
            level.MaxLevel = 60;
            level.Timer = "0";
            TestTables.Add("Conditions", level);
            ClickNpcItem tip = ClickRow(1, "ShopPanelCtrl.Open", "8");
            tip.NoticeType = 1;
            tip.NoticeDetail = "come back at 50";
            ClickNpcItem talk = ClickRow(2, "ShopPanelCtrl.Open", "8");
            talk.NoticeType = 3;
            talk.NoticeDetail = "77";
            TestTables.Add("ClickNpc", tip, talk);
            Lua(ShopPanel);
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            InteractionSceneSpine spine = VisibleNpc(1000360, 360, new Vector2(3, 1));

            // A quest at work on the NPC takes the visit, once for each row.
            Lua("function QuestManager.JudgeNpcHasDoTask() return 1 end");
            Tap(spine);
            Assert.True(RunUntil(() => LuaCalls("QuestManager.OnVisitNpc") == 2));
            Assert.Equal(4, Lua<int>("return LastArgs['QuestManager.OnVisitNpc'][2]"));

            // Below the row's level: the tip row shows its tip, the other starts its talk.
            Lua("function QuestManager.JudgeNpcHasDoTask() return 5 end");
            PlayerManager.Instance.Hero.Position = new Vector2(1, 1);
            Tap(spine);
            Assert.True(RunUntil(() => LuaCalls("TaskEventPanelCtrl.StartTalk") == 1));
            Assert.Equal("come back at 50", LastTip());
            Assert.Equal(77, Lua<int>("return LastArg('TaskEventPanelCtrl.StartTalk')"));
            Assert.Equal(0, Lua<int>("return #ShopPanelCtrl.opened"));
        }

        [Fact]
        public void AClickRowsActivityTimeHoldsWithinItsWindowOnItsWeekdaysOnly()
        {
            NpcItem npc = NpcRow(360);
            npc.isTaskNpc = 1;
            TestTables.Add("Npc", npc);
            // 1700000000 is 2023-11-14 22:13:20; the weekday is taken in the machine's zone.
            Util.ServerTimeModel.RefreshServerTime(1700000000, 0);
            int today = (int)Util.ServerTimeModel.CurrentDateTime().DayOfWeek;
            ActivityTimeItem evening = TestTables.Row<ActivityTimeItem>(3);
            evening.StartDate = "2023.11.14";
            evening.StartTime = "22:00";
            evening.EndDate = "2023.11.14";
            evening.EndTime = "23:00";
            evening.week = today + ",9";
            ActivityTimeItem morning = TestTables.Row<ActivityTimeItem>(4);
            morning.StartDate = "2023.11.14";
            morning.StartTime = "8:00";
            morning.EndDate = "2023.11.14";
            morning.EndTime = "22:13";
            morning.week = evening.week;
            TestTables.Add("ActivityTime", evening, morning);
            ConditionsItem inTime = TestTables.Row<ConditionsItem>(8);
            inTime.Timer = "0,3";
            TestTables.Add("Conditions", inTime);
            ClickNpcItem row = ClickRow(1, "ShopPanelCtrl.Open", "8");
            row.NoticeType = 2;
            row.NoticeDetail = "not now";
            TestTables.Add("ClickNpc", row);
            Lua(ShopPanel);
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            InteractionSceneSpine spine = VisibleNpc(1000360, 360, new Vector2(3, 1));

            Tap(spine);
            Assert.True(RunUntil(() => Lua<int>("return #ShopPanelCtrl.opened") == 1));
            // The boss rules and the game's scripts ask the same of one window: the morning one is over.
            Assert.True(Lua<bool>("return Scene.SceneNpcClickManager.Instance:IsAtActiveTime(3)"));
            Assert.False(Lua<bool>("return Scene.SceneNpcClickManager.Instance:IsAtActiveTime(4)"));

            // Another weekday: the notice, here a window, shows instead.
            TableManager.GetInstance().GetActivityTimeDataByKey(3).week = ((today + 1) % 7).ToString();
            PlayerManager.Instance.Hero.Position = new Vector2(1, 1);
            Tap(spine);
            Assert.True(RunUntil(() => LuaCalls("ConfirmPanelCtrl.Show") == 1));
            Assert.Equal("not now", Lua<string>("return LastArg('ConfirmPanelCtrl.Show')"));
            Assert.Equal(1, Lua<int>("return #ShopPanelCtrl.opened"));

        }

        [Fact]
        public void ATappedTaskPetOpensItsFightPanelAndLuasSpritFightThenTouchesIt()
        {
            NpcItem pet = NpcRow(361);
            pet.isTaskNpc = 2;
            pet.petID = 9;
            TestTables.Add("Npc", pet);
            ClickNpcItem fight = ClickRow(1, "0", "0");
            fight.Talkid = 55;
            TestTables.Add("ClickNpc", fight);
            // No creature in the team, as a login with no team leaves it.
            Util.PetMgr.listTactic = new System.Collections.Generic.List<onlineproto.tactic_data_t>();
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            InteractionSceneSpine spine = VisibleNpc(1000361, 361, new Vector2(3, 1), SceneObjectType.Pet);

            Tap(spine);
            Assert.True(RunUntil(() => LuaCalls("GameManager.TaskEventPanel") == 1));
            Assert.Equal(55, Lua<int>("return LastArg('GameManager.TaskEventPanel')"));
            Assert.Equal(0, LuaCalls("ConfirmPanelCtrl.Show"));

            // The fight panel's script starts the fight: the hero has no pet in his team, so he is
            // asked to set one.
            Lua("Scene.SceneNpcClickManager.Instance:SpritFight()");
            Assert.Equal(1, LuaCalls("ConfirmPanelCtrl.Show"));
            // Started once, the chosen NPC is forgotten.
            Lua("Scene.SceneNpcClickManager.Instance:SpritFight()");
            Assert.Equal(1, LuaCalls("ConfirmPanelCtrl.Show"));
        }

        // ---------- pushing boxes ----------

        [Fact]
        public void AJoystickWalkIntoABoxTakesTheHeroToItsPushPointAndStartsThePushAndTheNextTouchStopsIt()
        {
            NpcItem box = NpcRow(352);
            box.moveSpeedRate = "1";
            // Where to stand, as the table gives them: above, below, right and left of the box.
            box.pushPoint = "0,1;0,-1;1,0;-1,0";
            TestTables.Add("Npc", box);
            new GameObject("Joystick").AddComponent<global::UI.Joystike.MyLeftJoystick>();
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(4.3f, 0.4f)));
            VisibleNpc(1000352, 352, new Vector2(4, 2));
            Frame();
            global::UI.Joystike.MyLeftJoystick.Instance.OnMoveStart();

            // Walked up by the joystick, the hero touches the box from below and goes to push it
            // up from below it.
            global::UI.Joystike.MyLeftJoystick.Instance.OnMove(Vector2.up);
            cs_start_push_item start = Received<cs_start_push_item>(5);
            Assert.NotNull(start);
            Assert.Equal(1000352u, start.uid);
            Assert.Equal((uint)PushboxManager.ShouldPush.Up, start.direction);
            Assert.True(Vector2.Distance(new Vector2(4, 1), hero.Position) < 0.01f);
            Assert.Equal(BehaviorStatus.PushBox, hero.CurrBehaviorStatus);

            // The stick pulled down and then up walks the hero away and back into the box: that
            // new touch stops the push. (The placeholder box also grew a second CollisionComponent,
            // whose report of the same touch walks the hero to push again at once, so only the
            // stop sent is checked.)
            global::UI.Joystike.MyLeftJoystick.Instance.OnMove(Vector2.down);
            Assert.True(RunUntil(() => hero.Position.y < 0.8f));
            global::UI.Joystike.MyLeftJoystick.Instance.OnMove(Vector2.up);
            Assert.Equal(1000352u, Received<cs_stop_push_item>(5).uid);
        }

        // ---------- special map terrain ----------

        static MapPathItem Terrain(uint intoDeal, string deal2Param = "")
        {
            // Map 1's ground is type 1.
            MapPathItem ground = TableManager.GetInstance().GetMapPathDataByKey(1);
            ground.IntoDeal = intoDeal;
            ground.deal2Param = deal2Param;
            return ground;
        }

        [Fact]
        public void LandingOnGroundThatSendsBackTellsTheServerBlinksAndPutsTheHeroAtItsEntryOrNearestRecoverPoint()
        {
            Terrain(1);
            typeof(MapManager).GetField("_heroInitialData", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(MapManager.Instance, new map_player_data_t { x = 2, y = 3 });
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));

            ThrowHeroTo4();
            cs_enter_unwalkable_mappath enter = Received<cs_enter_unwalkable_mappath>(5);
            Assert.NotNull(enter);
            Assert.Equal(1u, enter.path_type_id);
            Assert.Equal(4f, enter.pos_x, 2);
            Assert.True(MapPathManager.Instance.BStop);

            cs_player_move back = Received<cs_player_move>(5);
            Assert.NotNull(back);
            Assert.Equal(player_move_reason_t.player_move_reason_enter_unwalk, back.reason);
            Assert.Equal(new Vector2(2, 3), hero.Position);
            Assert.False(MapPathManager.Instance.BStop);

            // Ground that sends to the nearest of the scene's recover points: map 1 has (3,3) and (6,1).
            Terrain(4);
            ThrowHeroTo4();
            Assert.NotNull(Received<cs_enter_unwalkable_mappath>(5));
            Assert.Equal(player_move_reason_t.player_move_reason_enter_unwalk, Received<cs_player_move>(5).reason);
            Assert.Equal(new Vector2(6, 1), hero.Position);
        }

        [Fact]
        public void LandingOnSlipperyGroundSlidesTheHeroItsDistanceOrToTheGroundsEdge()
        {
            // Right, at speed 8, 2 units.
            Terrain(2, "right,0,slip,8,2");
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            ThrowHeroTo4();
            Assert.NotNull(Received<cs_enter_unwalkable_mappath>(5));
            Assert.Equal("slip", hero.CurrActionName);
            cs_player_move slid = Received<cs_player_move>(5);
            Assert.NotNull(slid);
            Assert.Equal(6f, slid.x, 2);
            Assert.Equal(1f, slid.y, 2);
            Assert.Equal(new Vector2(6, 1), hero.Position);

            // -1: to the first walkable cell that way.
            Terrain(3, "right,0,slip,8,-1");
            hero.Position = new Vector2(1, 1);
            ThrowHeroTo4();
            Assert.NotNull(Received<cs_enter_unwalkable_mappath>(5));
            cs_player_move edge = Received<cs_player_move>(5);
            Assert.NotNull(edge);
            // The ground is walkable all along here: the next cell is the edge.
            Vector2 landed = new Vector2(4, 1);
            Vector2 stopped = new Vector2(edge.x, edge.y);
            PositionUtil.WorldPositionToGrid(ref landed);
            PositionUtil.WorldPositionToGrid(ref stopped);
            Assert.Equal(landed + Vector2.right, stopped);

            // With no walkable cell that way: to the map's edge, on the hero's row.
            Terrain(0);
            AStarUtil.AStar.Instance.ChangeRectWalkable(9, new Vector2(7, 1.12f), 2, 5.6f, 0.1f, false);
            Terrain(3, "right,0,slip,8,-1");
            ThrowHeroTo4();
            Assert.NotNull(Received<cs_enter_unwalkable_mappath>(5));
            cs_player_move far = Received<cs_player_move>(5);
            Assert.NotNull(far);
            Assert.Equal(9.44f, far.x, 2);
            Assert.Equal(1.12f, far.y, 2);
        }

        [Fact]
        public void OnTheCloudPlanetTheJumpButtonShowsWhileTheHeroWalksJumpableGround()
        {
            SetPlanet(5);
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            // The main panel's script hands over its jump button.
            Util.LuaMgr.GetLuaFunction("Run").Call("local go = ... Manager.PlayerManager.Instance:JumpEventBind(go)", new GameObject("btn_jump"));
            TableManager.GetInstance().GetMapPathDataByKey(1).jumpType = 1;
            bool arrived = false;
            PlayerManager.Instance.GotoPos(new Vector2(3, 1), () => arrived = true);
            Assert.True(RunUntil(() => LuaCalls("MainPanelCtrl.ShowJumpBtn") > 0));
            Assert.True(Lua<bool>("return LastArg('MainPanelCtrl.ShowJumpBtn')"));

            TableManager.GetInstance().GetMapPathDataByKey(1).jumpType = 0;
            Assert.True(RunUntil(() => !Lua<bool>("return LastArg('MainPanelCtrl.ShowJumpBtn')")));
            Assert.True(RunUntil(() => arrived));
        }

        // ---------- the sea planet ----------

        /// <summary>
        /// A tree on the sea planet, and the server's start and finish of the hero's cut: the hero
        /// sinks towards the ground to cut and rises towards 0.5 above it when done, then walks off.
        /// Gives the hero's height when the cut starts and when it has ended.
        /// </summary>
        Vector2 CutATreeOnTheSeaPlanet()
        {
            SetPlanet(3);
            NpcItem tree = NpcRow(330);
            tree.interAnimaId = 7;
            TestTables.Add("Npc", tree);
            InterAnimaItem chop = TestTables.Row<InterAnimaItem>(7);
            chop.seerAnima = "chop";
            chop.interNum = "1";
            chop.objectAnima = "shake";
            TestTables.Add("InterAnima", chop);
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            hero.Transform.position = new Vector3(1, 1.5f, 0);
            // Entering the sea planet with the hero loaded starts its bubbles.
            global::Scene.SeaPlanet.AirBladder.Instance.Init();
            VisibleNpc(1000330, 330, new Vector2(2, 1));

            Send(new sc_start_cut_tree { userid = HeroId, uid = 1000330 });
            Assert.True(RunUntil(() => hero.CurrActionName == "chop"));
            float sunk = hero.Transform.position.y;
            Assert.Equal(BehaviorStatus.CutTree, hero.CurrBehaviorStatus);

            Send(new sc_finish_cut_tree { userid = HeroId, uid = 1000330 });
            Assert.True(RunUntil(() => hero.CurrBehaviorStatus == BehaviorStatus.Sea_Up_Down));
            Assert.True(RunUntil(() => hero.CurrBehaviorStatus == BehaviorStatus.None));
            float risen = hero.Transform.position.y;
            Assert.Equal(new Vector2(1, 1), hero.Position);

            // Set afloat at its height if need be, the hero walks off.
            bool arrived = false;
            PlayerManager.Instance.GotoPos(new Vector2(3, 1), () => arrived = true);
            Assert.True(RunUntil(() => arrived));
            return new Vector2(sunk, risen);
        }

        [Fact]
        public void OnTheSeaPlanetTheHeroSinksToCutATreeAndRisesAgainAfter()
        {
            // The hero's own mover: a timer as long as the move ends it, stopping the move there.
            Vector2 heights = CutATreeOnTheSeaPlanet();
            Assert.NotNull(PlayerManager.Instance.Hero.PlayerMove);
            Assert.True(heights.x < 1.5f);
            Assert.True(heights.y > heights.x);
        }

        [Fact]
        public void TheOlderSeaMovementSetFromLuaSinksAndRaisesTheHeroAsWell()
        {
            // The game's scripts choose the shared mover, whose moves end when done, before the
            // hero is made.
            Lua("Manager.MapManager.Instance.IsSeaMoveNew = false Manager.MapManager.Instance.IsSeaMoveOldNew = false");
            Vector2 heights = CutATreeOnTheSeaPlanet();
            Assert.Null(PlayerManager.Instance.Hero.PlayerMove);
            Assert.Equal(new Vector2(1, 1.5f), heights);
        }
    }
}
