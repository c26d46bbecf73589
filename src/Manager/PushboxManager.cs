using Data.Scene;
using SceneUtil;
using UnityEngine;
using Utils;

namespace Manager
{
    /// <summary>
    /// Pushing a box. PlayerManager walks the hero to the push point that GetPushPoint picks
    /// (tempShouldPush holds the side) and then calls StartPush; the server answers every player
    /// in the scene with sc_start_push_item and sc_stop_push_item, which move the box and the
    /// pusher. Only the hero's own push is tracked here.
    /// </summary>
    public class PushboxManager
    {
        /// <summary>
        /// The push direction, numbered as GetPushPoint numbers the push points (index + 1) and as
        /// the server sends it: the hero below the box pushes up, above it down, on its right
        /// left and on its left right.
        /// </summary>
        public enum ShouldPush
        {
            None = 0,
            Up = 1,
            Down = 2,
            Left = 3,
            Right = 4
        }

        private static PushboxManager _instance;

        /// <summary>
        /// Side chosen for the push that is being walked to; reset after the walk.
        /// </summary>
        public ShouldPush tempShouldPush = ShouldPush.None;

        private bool _isPush;
        private uint _pushUid;
        private ShouldPush _pushDirection = ShouldPush.None;

        /// <summary>
        /// Seconds a box takes to slide into the river and to sink.
        /// </summary>
        private const float RIVER_SLIP_TIME = 0.5f;
        private const float RIVER_SINK_TIME = 1f;

        public static PushboxManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new PushboxManager();
                }
                return _instance;
            }
        }

        public bool IsPush
        {
            get { return _isPush; }
        }

        public void StartPush(uint uid)
        {
            if (tempShouldPush == ShouldPush.None)
            {
                return;
            }
            _isPush = true;
            _pushUid = uid;
            _pushDirection = tempShouldPush;
            Player hero = Util.PlayerMgr.Hero;
            if (hero != null)
            {
                hero.CurrBehaviorStatus = BehaviorStatus.PushBox;
            }
            onlineproto.cs_start_push_item req = new onlineproto.cs_start_push_item();
            req.uid = uid;
            req.direction = (uint)_pushDirection;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        public void StopPush()
        {
            if (!_isPush)
            {
                return;
            }
            onlineproto.cs_stop_push_item req = new onlineproto.cs_stop_push_item();
            req.uid = _pushUid;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
            ClearPushbox();
        }

        /// <summary>
        /// The box slides to the server position and the pusher walks behind it.
        /// </summary>
        public void RecieveStart(onlineproto.sc_start_push_item msg)
        {
            if (msg == null)
            {
                return;
            }
            Player player = Util.PlayerMgr.GetPlayerByUserId(msg.userid);
            if (player != null)
            {
                player.CurrBehaviorStatus = BehaviorStatus.PushBox;
                if (player == Util.PlayerMgr.Hero)
                {
                    _isPush = true;
                    _pushUid = msg.uid;
                    _pushDirection = (ShouldPush)msg.direction;
                }
            }
            GameObject box = Util.MapMgr.GetGameObjectByUid(msg.uid);
            if (box != null)
            {
                Vector3 target = new Vector3(msg.x, msg.y, box.transform.position.z);
                Vector3 offset = target - box.transform.position;
                float time = offset.magnitude / (player != null && player.Move.Speed > 0 ? player.Move.Speed : 1f);
                TweenUtil.SlipMove(box, time, box.transform.position, target, Vector3.zero, null);
                if (player != null && player.Transform != null)
                {
                    TweenUtil.SlipMove(player.Transform.gameObject, time, player.Transform.position, player.Transform.position + offset, Vector3.zero, delegate (GameObject go) {
                        player.Position = player.Transform.position;
                    });
                }
            }
        }

        /// <summary>
        /// The box is put at the server position; the pusher is free again.
        /// </summary>
        public void RecieveStop(onlineproto.sc_stop_push_item msg)
        {
            if (msg == null)
            {
                return;
            }
            GameObject box = Util.MapMgr.GetGameObjectByUid(msg.uid);
            if (box != null)
            {
                box.transform.position = new Vector3(msg.x, msg.y, box.transform.position.z);
            }
            Player player = Util.PlayerMgr.GetPlayerByUserId(msg.userid);
            if (player != null)
            {
                if (player.CurrBehaviorStatus == BehaviorStatus.PushBox)
                {
                    player.CurrBehaviorStatus = BehaviorStatus.None;
                }
                if (player == Util.PlayerMgr.Hero)
                {
                    ClearPushbox();
                }
            }
        }

        public void ClearPushbox()
        {
            if (_isPush)
            {
                Player hero = Util.PlayerMgr.Hero;
                if (hero != null && hero.CurrBehaviorStatus == BehaviorStatus.PushBox)
                {
                    hero.CurrBehaviorStatus = BehaviorStatus.None;
                }
            }
            _isPush = false;
            _pushUid = 0;
            _pushDirection = ShouldPush.None;
            tempShouldPush = ShouldPush.None;
        }

        /// <summary>
        /// A box pushed into the river slides on in its push direction to pos, then sinks.
        /// </summary>
        public void IntoRiver(ShouldPush direction, WalkInteractionSceneSpine spine, Vector2 pos)
        {
            if (spine == null || spine.Transform == null)
            {
                return;
            }
            if (direction == ShouldPush.Left || direction == ShouldPush.Right)
            {
                spine.Move.ChangeDirection(direction == ShouldPush.Left ? ConstDefine.PlayerConst.Direction.left : ConstDefine.PlayerConst.Direction.right);
            }
            GameObject go = spine.Transform.gameObject;
            Vector3 target = new Vector3(pos.x, pos.y, go.transform.position.z);
            TweenUtil.SlipMove(go, RIVER_SLIP_TIME, go.transform.position, target, Vector3.zero, delegate (GameObject box) {
                TweenUtil.SlipMove(box, RIVER_SINK_TIME, box.transform.position, box.transform.position - new Vector3(0f, 0.5f, 0f), Vector3.zero, null);
            });
        }
    }
}
