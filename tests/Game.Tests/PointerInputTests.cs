using Manager;
using onlineproto;
using SceneUtil;
using UnityEngine;
using Utils;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The player's finger through Input, as the start's scene takes it: a tap on the ground under
    /// the UI walks the hero there, a drag on the walk joystick walks him its way until it is let
    /// go, and a long press on the main panel's jump button charges a jump that its release makes.
    /// </summary>
    public class PointerInputTests : TestWorld
    {
        public PointerInputTests()
        {
            InGame();
            InMap1();
        }

        [Fact]
        public void ATapOnTheGroundWalksTheHeroToThePointTapped()
        {
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(3, 3)));
            Frame();
            Tap(new Vector2(4, 2));
            cs_walk_by_path walk = Received<cs_walk_by_path>();
            Assert.NotNull(walk);
            node_data_t end = walk.node_list[walk.node_list.Count - 1];
            Assert.True(Vector2.Distance(new Vector2(4, 2), new Vector2(end.x, end.y)) < 0.01f);
            Assert.True(RunUntil(() => Vector2.Distance(new Vector2(4, 2), hero.Position) < 0.01f));
        }

        [Fact]
        public void AJoystickDragWalksTheHeroItsWayAndTheReleaseStopsHim()
        {
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(3, 3)));
            Frame();
            // Down inside the joystick's area (the screen's bottom left), then dragged right.
            Pointer(new Vector2(100, 100), true, true, false);
            Pointer(new Vector2(180, 100), true, false, false);
            cs_walk_by_path walk = Received<cs_walk_by_path>();
            Assert.NotNull(walk);
            Assert.Equal(1f, walk.real_vx, 3);
            Assert.Equal(0f, walk.real_vy, 3);
            Assert.True(RunUntil(() => hero.Position.x > 3.5f));
            Assert.Equal(3f, hero.Position.y, 3);

            // Let go: he stops where he is, and tells the server so.
            Pointer(new Vector2(180, 100), false, false, true);
            cs_walk_by_path stop = Received<cs_walk_by_path>();
            Assert.NotNull(stop);
            Vector2 stopped = hero.Position;
            for (int i = 0; i < 30; i++)
            {
                Frame();
            }
            Assert.True(Vector2.Distance(stopped, hero.Position) < 0.05f);
            Assert.False(global::UI.Joystike.MyLeftJoystick.Instance.IsStart);
        }

        [Fact]
        public void ALongPressOnTheJumpButtonChargesAJumpThatItsReleaseMakes()
        {
            Util.UIMgr.ShowPanel("MainPanelCtrl", true);
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(3, 3)));
            Transform panel = Util.UIMgr.GetLayerByType(UILayerType.Common).transform;
            Assert.True(RunUntil(() => panel.Find("MainPanel") != null));
            Vector2 button = panel.Find("MainPanel/@btn_jump").position;

            Pointer(button, true, true, false);
            Assert.True(RunUntil(() => PlayerManager.Instance.JumpBorn));
            Assert.True(global::UI.Joystike.MyLeftJoystick.Instance.GoJumpDirectionTip.activeSelf);
            Pointer(button, false, false, true);
            // No direction was given: he jumps where he stands, and lands.
            Assert.Equal(2u, Received<cs_start_jump>().type);
            Assert.True(RunUntil(() => !PlayerManager.Instance.JumpBorn));
            Assert.Equal(new Vector2(3, 3), hero.Position);
        }
    }
}
