/*
 * Plays out a thrown net. Shot sends an aim to the server, and RecieveShot replays the server's
 * answer on the matching player. Each received throw queues a target in _halieuticsStuff,
 * registers a "throw" animation event and starts the throw action. When that event fires, the net
 * prefab is loaded, spawned at the thrower, flown along a parabola to the oldest queued target,
 * played out and slid down, and then destroyed. RecieveHalieutics slides the scene objects named
 * in a capture notice, and _netSeer carries the thrower from the event callback to the load
 * handler.
 */
using UnityEngine;
using DataManager;
using Data.Scene;
using ConstDefine;
using Utils;
using System.Collections.Generic;
using Spine.Unity;
using ResourceLoad;
using SceneUtil;
using onlineproto;

namespace Manager
{
    public class HalieuticsManager
    {
        /// <summary>
        /// Created lazily on the first Instance access.
        /// </summary>
        private static HalieuticsManager _instance;

        /// <summary>
        /// Targets waiting for their throw event: RecieveShot appends and NetLoadedHandler takes
        /// from the front, so targets are used in arrival order.
        /// </summary>
        private List<HalieuticsStuff> _halieuticsStuff = new List<HalieuticsStuff>();
        private System.Action<Player> _throwCompleteHandler;
        /// <summary>
        /// Set by the load callback just before NetLoadedHandler runs, which reads it for the spawn
        /// position.
        /// </summary>
        private Player _netSeer;
        /// <summary>
        /// Seconds for a throw at full reach; shorter throws scale down linearly.
        /// </summary>
        private const float MAX_DURATION = 0.6f;
        private const float GRAVITY_ACCELERATE = 10f;
        /// <summary>
        /// Vertical reach is this fraction of the horizontal throw radius.
        /// </summary>
        private const float HEIGHT_RATE = 0.632978708f;


        public static HalieuticsManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new HalieuticsManager();
                }

                return _instance;
            }
        }

        public void Shot(Vector2 posStike, grid_data_t pack, bool isDrag = true)
        {
            // When not dragging, the aim becomes a unit vector toward the hero's facing, so the
            // throw goes full radius sideways; any other facing keeps the given vector.
            if (!isDrag)
            {
                if (Util.PlayerMgr.Hero.Move.Direction == PlayerConst.Direction.left)
                {
                    posStike = Vector2.left;
                }
                if (Util.PlayerMgr.Hero.Move.Direction == PlayerConst.Direction.right)
                {
                    posStike = Vector2.right;
                }
            }

            var item = TableManager.GetInstance().GetItemDataByKey(pack.item_id);
            var infoArg = new cs_player_use_spear_gun();
            infoArg.index = pack.index;
            // With throwRadius "5" and aim (0.6, 0.8), the request carries x 3, y 4 × 0.632978708
            // ≈ 2.53 and run_time 600 ms.
            infoArg.place_pos_x = posStike.x * Utils.StringUtil.StringToFloat(item.throwRadius);
            infoArg.place_pos_y = posStike.y * Utils.StringUtil.StringToFloat(item.throwRadius) * HEIGHT_RATE;
            infoArg.run_time = (uint)(posStike.magnitude * MAX_DURATION * 1000);
            Util.NetworkMgr.SendCSharpProtoProtocal<cs_player_use_spear_gun>(infoArg);
        }

        public void RecieveShot(object msg)
        {
            sc_player_use_spear_gun info = msg as sc_player_use_spear_gun;
            Player seer = PlayerManager.Instance.GetPlayerByUserId(info.userid);
            if (seer == null)
            {
                return;
            }

            // Unknown user ids return early. Otherwise the target is queued before the animation
            // starts, so the "throw" event can find it.
            seer.InterruptWalk();
            seer.CurrBehaviorStatus = BehaviorStatus.SeerThrow;
            // The target is relative to the thrower, so its sign alone picks the facing, and zero
            // faces left.
            seer.Move.ChangeDirection(info.place_pos_x > 0 ? PlayerConst.Direction.right : PlayerConst.Direction.left);

            HalieuticsStuff stuff;
            stuff = new HalieuticsStuff();
            stuff.posTarget = new Vector2(info.place_pos_x, info.place_pos_y);
            stuff.itemID = info.itemid;
            _halieuticsStuff.Add(stuff);

            seer.Action.RegisterEventCallback("throw", ThrowStateHandler);

            // Global setting 45 names the throw animation.
            var globalSetDataItem = TableManager.GetInstance().GetGlobalSetDataByKey(45);
            string throwAction = globalSetDataItem.name;

            // Only the local player's screen is locked; ThrowCompleteHandler unlocks it when the
            // action ends.
            if (seer.IsMainCharacter)
            {
                Util.LockScreen(true, Util.GetLanguage(2271));
            }

            seer.Action.ExecuteAction(throwAction, false, ThrowCompleteHandler);
        }

        /// <summary>
        /// Runs when the throw action ends, with the player passed as obj. The hero is returned to
        /// no behaviour and its waiting action resumes; other players keep their status.
        /// </summary>
        private void ThrowCompleteHandler(string actionName, object obj)
        {
            Player seer = obj as Player;
            if (seer == null)
            {
                return;
            }

            if (seer.IsMainCharacter)
            {
                Util.LockScreen(false, Util.GetLanguage(2272));
            }

            if (seer == PlayerManager.Instance.Hero)
            {
                seer.CurrBehaviorStatus = BehaviorStatus.None;
                seer.Action.ExecuteAwaitAction();
            }

            if (_throwCompleteHandler != null)
            {
                // Cleared after one call, so a handler runs for a single throw only.
                _throwCompleteHandler(seer);
                _throwCompleteHandler = null;
            }
        }

        private void ThrowStateHandler(InteractionSceneSpine spine, string eventName)
        {
            // The callback removes itself before any check, so any event from the animation ends
            // the registration.
            spine.Action.RemoveEventCallback("throw");
            Player seer = spine as Player;
            if (seer == null)
            {
                return;
            }

            if (eventName != "throw")
            {
                return;
            }

            if (_halieuticsStuff.Count == 0)
            {
                return;
            }

            var globalSetDataItem = TableManager.GetInstance().GetGlobalSetDataByKey(46);
            // Setting 46 is a comma list: the prefab path, then the flight and landing animation
            // names read by the later handlers.
            string[] prefabPath = globalSetDataItem.name.Split(',');
            Util.ResourceMgr.LoadPrefab(prefabPath[0], prefabPath[0], res => { _netSeer = seer; NetLoadedHandler(res); });
        }

        private void NetLoadedHandler(UnityEngine.Object[] res)
        {

            // An empty load leaves the queued target in place for the next throw.
            if (res == null || res.Length <= 0)
            {
                return;
            }

            GameObject goNet = Object.Instantiate(res[0]) as GameObject;
            goNet.transform.SetParent(MapManager.Instance.PlayerParent);
            goNet.transform.position = _netSeer.Position;
            goNet.GetComponent<MeshRenderer>().sortingLayerName = "TopLayer";
            SkeletonAnimation animation = goNet.GetComponent<SkeletonAnimation>();
            var globalSetDataItem = TableManager.GetInstance().GetGlobalSetDataByKey(46);
            string[] action = globalSetDataItem.name.Split(',');
            animation.SetAnimation(action[1], false);

            HalieuticsStuff stuff = _halieuticsStuff[0];
            _halieuticsStuff.RemoveAt(0);
            float radius = StringUtil.StringToFloat(TableManager.GetInstance().GetItemDataByKey(stuff.itemID).throwRadius);
            // Flight time scales with distance over radius, so a target 2.5 away with radius 5
            // takes 0.3 s. The end point is the start plus the relative target.
            Utils.TweenUtil.ParabolaMove(goNet, stuff.posTarget.magnitude / radius * MAX_DURATION, GRAVITY_ACCELERATE, goNet.transform.localPosition, goNet.transform.localPosition + (Vector3)stuff.posTarget, false, ParabolaCompleteHandler);
        }

        /// <summary>
        /// After landing, plays the third animation from setting 46, then slides the net 0.5 down
        /// over 2 seconds before destroying it.
        /// </summary>
        private void ParabolaCompleteHandler(GameObject goNet)
        {
            SkeletonAnimation animation = goNet.GetComponent<SkeletonAnimation>();
            var globalSetDataItem = TableManager.GetInstance().GetGlobalSetDataByKey(46);
            string[] action = globalSetDataItem.name.Split(',');
            animation.SetAnimation(action[2], false);
            Utils.TweenUtil.SlipMove(goNet, 2f, goNet.transform.localPosition, goNet.transform.localPosition - new Vector3(0f, 0.5f, 0f), Vector3.zero, NetSlipCompleteHandler);
        }

        private void NetSlipCompleteHandler(GameObject goNet)
        {
            Object.Destroy(goNet);
        }

        public void RecieveHalieutics(object msg)
        {
            var info = msg as sc_fishing_net_capture_succ_noti;
            if (info == null)
            {
                return;
            }

            int count = info.uids.Count;
            // Each listed object slides 0.5 down over 2 seconds and stays in the scene; uids with
            // no object are skipped.
            for (int i = 0; i < count; i++)
            {
                var go = MapManager.Instance.GetGameObjectByUid(info.uids[i]);
                if (go != null)
                {
                    Utils.TweenUtil.SlipMove(go, 2f, go.transform.localPosition, go.transform.localPosition - new Vector3(0f, 0.5f, 0f), Vector3.zero, null);
                }
            }
        }
    }
}
