/*
 * Watches the tile under the hero and runs special movement when the hero steps onto a marked path
 * tile. Update runs every frame and shows or hides the jump button on two planet kinds, based on
 * the jumpType of the tile's table row. MapPathHandle looks up the same row and, when its IntoDeal
 * value is nonzero, tells the server and starts one of four client reactions: a blink or a slide.
 * _bStop is the shared guard. It is set before a reaction starts and cleared in that reaction's
 * tween callback, which also writes the final position back and syncs it with the server.
 */
using Utils;
using DataManager;
using Manager;
using AStarUtil;
using DG.Tweening;
using UnityEngine;

namespace Manager
{
    public class MapPathManager
    {
        /// <summary>
        /// Guard against re-entry. While it is true, MapPathHandle ignores the tile the hero is on,
        /// so a slide or blink already running is not started again. BStop lets other code read it
        /// or force it.
        /// </summary>
        private bool _bStop = false;
        public bool BStop
        {
            get
            {
                return _bStop;
            }
            set
            {
                _bStop = value;
            }
        }
        private static MapPathManager _instance;
        public static MapPathManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new MapPathManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// One request object is reused for every send, and EnterUnWalkableMapPath overwrites all
        /// its fields before each send.
        /// </summary>
        private onlineproto.cs_enter_unwalkable_mappath _EnterUnWalkableMapPathProto = new onlineproto.cs_enter_unwalkable_mappath();
        public MapPathManager()
        {

        }

        /// <summary>
        /// 对于地图的界面更新(每帧更新)
        /// </summary>
        /// <param name="delta"></param>
        public void Update(float delta)
        {
            // Does nothing until the map's resources have finished loading and a hero exists.
            if (Util.MapMgr.EnterState == MapManager.CurrEnterState.ResourceComplte && Util.PlayerMgr.Hero != null)
            {
                // The jump button is only managed while one of these two MapManager planet flags
                // is set. On other maps it is left untouched.
                if (MapManager.Instance.IsCloudPlanet || MapManager.Instance.IsHelkaPlanet)
                {
                    // While JumpBorn is set, the button state is frozen, so the JumpRecover call
                    // below cannot interrupt a jump in progress.
                    if (Util.PlayerMgr.JumpBorn)
                    {
                        return;
                    }
                    //吃道具动画时阻止
                    if (Util.PlayerMgr.Hero.CurrActionName != Util.PlayerMgr.Hero.NpcItem.awaitAnimation)
                    {
                        // The key is the path node type that AStar reports for the hero's current
                        // grid, and it selects the table row for that kind of tile.
                        uint key = AStar.Instance.PathNodeType(Util.PlayerMgr.Hero.CurrentGrid);
                        MapPathItem mapPathItem = TableManager.GetInstance().GetMapPathDataByKey(key);
                        // The button is shown only when a row exists and its jumpType is nonzero.
                        // A tile with no row counts as not jumpable.
                        bool show = mapPathItem != null && mapPathItem.jumpType != 0 ? true : false;
                        // On a non-jumpable tile, JumpRecover is called on every frame the hero
                        // stands there, not just once on entry.
                        if (!show)
                        {
                            Utils.Util.PlayerMgr.JumpRecover();
                        }

                        // The Lua function is called every frame with the current flag, whether or
                        // not the flag changed.
                        Util.LuaMgr.GetLuaFunction("MainPanelCtrl.ShowJumpBtn").Call(show);
                    }
                }
            }
        }

        /// <summary>
        /// 处理人物在详细路径寻路的问题
        /// </summary>
        public void MapPathHandle()
        {
            // Skips when there is no hero or the hero's GameObject is inactive.
            if (Util.PlayerMgr.Hero == null || !Util.PlayerMgr.Hero.Transform.gameObject.activeSelf)
            {
                return;
            }
            uint key = AStar.Instance.PathNodeType(Util.PlayerMgr.Hero.CurrentGrid);
            MapPathItem mapPathItem = TableManager.GetInstance().GetMapPathDataByKey(key);
            // Tiles without a table row are only logged, with the grid and key, and otherwise
            // ignored.
            if (mapPathItem == null)
            {
                Debuger.Log("MapPathHandle" + Util.PlayerMgr.Hero.CurrentGrid + key);
                return;
            }

            // Does nothing while the tornado timer runs, during JumpBorn, on ordinary tiles
            // (IntoDeal 0), or while an earlier reaction has not yet cleared _bStop.
            if (TornadoManager.Instance.IsTImeStart || Util.PlayerMgr.JumpBorn || mapPathItem.IntoDeal == 0 || _bStop)
            {
                return;
            }
            // Set before the reaction starts so the following frames on the same tile return
            // early. Each reaction clears it in its completion callback.
            _bStop = true;
            // The server is told about the entry, with the hero's position and the row's
            // pathTypeId, before the client-side reaction begins.
            EnterUnWalkableMapPath(mapPathItem.pathTypeId);
            // IntoDeal values: 1 blinks and returns to the map's start; 2 slides with the screen
            // locked; 3 slides without locking; 4 blinks and moves to the nearest recover point.
            if (mapPathItem.IntoDeal == 1)
            {
                IntoDealOne();
            }
            else if (mapPathItem.IntoDeal == 2)
            {
                IntoDealTwo(mapPathItem);
            }
            else if (mapPathItem.IntoDeal == 3)
            {
                IntoDealThree(mapPathItem);
            }
            else if (mapPathItem.IntoDeal == 4)
            {
                IntoDealFour();
            }
        }

        public void EnterUnWalkableMapPath(uint PathTypeId)
        {
            _EnterUnWalkableMapPathProto.pos_x = Util.PlayerMgr.Hero.Position.x;
            _EnterUnWalkableMapPathProto.pos_y = Util.PlayerMgr.Hero.Position.y;
            _EnterUnWalkableMapPathProto.path_type_id = PathTypeId;
            Util.NetworkMgr.SendCSharpProtoProtocal<onlineproto.cs_enter_unwalkable_mappath>(_EnterUnWalkableMapPathProto);
        }

        //人物闪光后回坐标
        public void IntoDealOne()
        {
            // Input stays locked for the whole blink and is released inside the callback.
            Util.LockScreen(true, "MapPathManager.IntoDealOne", true);
            TweenUtil.BlinkColor(Util.PlayerMgr.Hero.Transform.gameObject, 1f, 2f, (go) =>
            {
                // After the blink, the hero is placed at MapMgr.HeroInitialPos. The position is
                // then sent to the server with the enter-unwalk move reason.
                Util.PlayerMgr.Hero.Position = Util.MapMgr.HeroInitialPos();
                Util.LockScreen(false, "MapPathManager.IntoDealOne BlinkColor", true);
                _bStop = false;
                Util.PlayerMgr.SyncPlayerPos(Util.PlayerMgr.Hero, onlineproto.player_move_reason_t.player_move_reason_enter_unwalk); // 服务器纠正位置
            });
        }

        /// <summary>
        /// 滑行
        /// </summary>
        /// <param name="mapPathItem"></param>
        public void IntoDealTwo(MapPathItem mapPathItem)
        {
            Util.LockScreen(true, "MapPathManager.IntoDealTwo", true);
            // deal2Param is comma-separated. Field 0 is the direction (up, down, left, right),
            // field 2 the action to play, field 3 the speed, and field 4 the slide distance or -1.
            // It needs at least five fields or the indexing throws.
            string[] param = mapPathItem.deal2Param.Split(',');
            // Any other direction text leaves this at zero, so a fixed-distance slide ends where
            // it started.
            Vector3 tempDirV3 = Vector3.zero;
            //滑行方向
            if (param[0] == "up")
            {
                tempDirV3 = Vector3.up;
            }
            else if (param[0] == "down")
            {
                tempDirV3 = Vector3.down;
            }
            else if (param[0] == "left")
            {
                tempDirV3 = Vector3.left;
            }
            else if (param[0] == "right")
            {
                tempDirV3 = Vector3.right;
            }
            string actionName = param[2];
            Util.PlayerMgr.Hero.Action.ExecuteAction(actionName, false);
            float tempSpeed = StringUtil.StringToFloat(param[3], string.Empty);
            float tempTime = 0f;
            float tempSlipTime = StringUtil.StringToFloat(param[4], string.Empty);
            // Exact comparison against -1, used as the marker for "slide to the edge". Example:
            // speed 4 and distance 2 give a 0.5-second slide to the current position plus (-2, 0,
            // 0) for "left".
            if (tempSlipTime != -1)//读表时间
            {
                tempTime = tempSlipTime / tempSpeed;
                TweenUtil.SlipMove(Util.PlayerMgr.Hero.Transform.gameObject, tempTime, Util.PlayerMgr.Hero.Transform.position, Util.PlayerMgr.Hero.Transform.position + (tempDirV3 * tempSlipTime), Vector3.zero, (temp) =>
                {
                    // The logical Position is copied from the transform the tween moved, so the
                    // hero's grid state matches where it ended up.
                    Util.PlayerMgr.Hero.Position = Util.PlayerMgr.Hero.Transform.position;
                    Util.LockScreen(false, "MapPathManager.IntoDealTwo SlipMove", true);
                    _bStop = false;
                    Util.PlayerMgr.SyncPlayerPos(Util.PlayerMgr.Hero, onlineproto.player_move_reason_t.player_move_reason_enter_unwalk); // 服务器纠正位置
                });
            }
            else
            {
                // For -1, the target is AStar's critical point from the current grid in the named
                // direction. The time is distance divided by speed, so 3 units at speed 6 take 0.5
                // seconds.
                Vector3 tempComputeV3 = AStar.Instance.GetCriticalPointPosition(Util.PlayerMgr.Hero.CurrentGrid, param[0]);
                tempTime = Vector3.Distance(tempComputeV3, Util.PlayerMgr.Hero.Transform.position) / tempSpeed;
                TweenUtil.SlipMove(Util.PlayerMgr.Hero.Transform.gameObject, tempTime, Util.PlayerMgr.Hero.Transform.position, AStar.Instance.GetCriticalPointPosition(Util.PlayerMgr.Hero.CurrentGrid, param[0]), Vector3.zero, (temp) =>
                 {
                     Util.PlayerMgr.Hero.Position = Util.PlayerMgr.Hero.Transform.position;
                     Util.LockScreen(false, "MapPathManager.IntoDealTwo SlipMove", true);
                     _bStop = false;
                     Util.PlayerMgr.SyncPlayerPos(Util.PlayerMgr.Hero, onlineproto.player_move_reason_t.player_move_reason_enter_unwalk); // 服务器纠正位置
                 });
            }
        }

        /// <summary>
        /// 滑行（不锁屏）
        /// </summary>
        /// <param name="mapPathItem"></param>
        public void IntoDealThree(MapPathItem mapPathItem)
        {
            // Same parsing and slide as IntoDealTwo, but the screen is never locked, so the
            // callbacks only clear _bStop and sync the position.
            string[] param = mapPathItem.deal2Param.Split(',');
            Vector3 tempDirV3 = Vector3.zero;
            //滑行方向
            if (param[0] == "up")
            {
                tempDirV3 = Vector3.up;
            }
            else if (param[0] == "down")
            {
                tempDirV3 = Vector3.down;
            }
            else if (param[0] == "left")
            {
                tempDirV3 = Vector3.left;
            }
            else if (param[0] == "right")
            {
                tempDirV3 = Vector3.right;
            }
            string actionName = param[2];
            Util.PlayerMgr.Hero.Action.ExecuteAction(actionName, false);
            float tempSpeed = StringUtil.StringToFloat(param[3], string.Empty);
            float tempTime = 0f;
            float tempSlipTime = StringUtil.StringToFloat(param[4], string.Empty);
            if (tempSlipTime != -1)//读表时间
            {
                tempTime = tempSlipTime / tempSpeed;
                TweenUtil.SlipMove(Util.PlayerMgr.Hero.Transform.gameObject, tempTime, Util.PlayerMgr.Hero.Transform.position, Util.PlayerMgr.Hero.Transform.position + (tempDirV3 * tempSlipTime), Vector3.zero, (temp) =>
                {
                    Util.PlayerMgr.Hero.Position = Util.PlayerMgr.Hero.Transform.position;
                    _bStop = false;
                    Util.PlayerMgr.SyncPlayerPos(Util.PlayerMgr.Hero, onlineproto.player_move_reason_t.player_move_reason_enter_unwalk); // 服务器纠正位置
                });
            }
            else
            {
                Vector3 tempComputeV3 = AStar.Instance.GetCriticalPointPosition(Util.PlayerMgr.Hero.CurrentGrid, param[0]);
                tempTime = Vector3.Distance(tempComputeV3, Util.PlayerMgr.Hero.Transform.position) / tempSpeed;
                TweenUtil.SlipMove(Util.PlayerMgr.Hero.Transform.gameObject, tempTime, Util.PlayerMgr.Hero.Transform.position, AStar.Instance.GetCriticalPointPosition(Util.PlayerMgr.Hero.CurrentGrid, param[0]), Vector3.zero, (temp) =>
                {
                    Util.PlayerMgr.Hero.Position = Util.PlayerMgr.Hero.Transform.position;
                    _bStop = false;
                    Util.PlayerMgr.SyncPlayerPos(Util.PlayerMgr.Hero, onlineproto.player_move_reason_t.player_move_reason_enter_unwalk); // 服务器纠正位置
                });
            }
        }

        //人物闪光后回坐标
        public void IntoDealFour()
        {
            Util.LockScreen(true, "MapPathManager.IntoDealFour", true);
            // Input stays locked through the blink. The destination is chosen only after the
            // blink, using the hero's position at that time.
            TweenUtil.BlinkColor(Util.PlayerMgr.Hero.Transform.gameObject, 1f, 2f, (go) =>
            {
                //找到最近的离开点
                if (Util.SceneMgr.GetCurrentSceneData().RecoverPositions.Count > 0)
                {
                    int tempFliteNum = 0;
                    // Linear scan for the closest recover position, starting from the first one.
                    // The strict less-than keeps the earliest on ties; distances 5, 3, 3 pick
                    // index 1.
                    float tempDisCompare = Vector2.Distance(Util.PlayerMgr.Hero.Position, Util.SceneMgr.GetCurrentSceneData().RecoverPositions[tempFliteNum]);
                    for (int i = 1; i < Util.SceneMgr.GetCurrentSceneData().RecoverPositions.Count; i++)
                    {
                        if (Vector2.Distance(Util.PlayerMgr.Hero.Position, Util.SceneMgr.GetCurrentSceneData().RecoverPositions[i]) < tempDisCompare)
                        {
                            tempFliteNum = i;
                            tempDisCompare = Vector2.Distance(Util.PlayerMgr.Hero.Position, Util.SceneMgr.GetCurrentSceneData().RecoverPositions[i]);
                        }
                    }
                    Util.PlayerMgr.Hero.Position = Util.SceneMgr.GetCurrentSceneData().RecoverPositions[tempFliteNum];
                }
                else
                {
                    // A scene with no recover positions falls back to the map's initial hero
                    // position, as IntoDealOne does.
                    Util.PlayerMgr.Hero.Position = Util.MapMgr.HeroInitialPos();
                }
                Util.LockScreen(false, "MapPathManager.IntoDealFour BlinkColor", true);
                _bStop = false;
                Util.PlayerMgr.SyncPlayerPos(Util.PlayerMgr.Hero, onlineproto.player_move_reason_t.player_move_reason_enter_unwalk); // 服务器纠正位置
            });
        }
    }
}
