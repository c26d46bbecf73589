/*
 * Keeps one shared registry of the hero, other players and scene spines, and turns ground clicks,
 * NPC clicks, joystick input and Lua requests into A* path searches that are sent to the server as
 * walk protos before the hero animates along the same points locally. A click fills
 * _searchPathData, the private SearchRoad picks the home or main-map search, and SendToServerRoad
 * drains the shared _roadPosQueue into _pathProto and LRoads. For NPC targets, WalkEndCallBack
 * then runs ArrivedNpc to start the interaction. Update must be driven each frame once map
 * resources are complete; it ticks and prunes spines and players and runs auto pickup. Jumps are
 * wired by JumpEventBind, and JumpBorn blocks path sends until a landing is confirmed or reverted.
 */
namespace Manager
{
    using DataManager;
    using LuaInterface;
    using Network;
    using static Network.StreamProtocal;
    using onlineproto;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Scene;
    using SceneUtil;
    using SceneUtil.Objects;
    using UI.Joystike;
    using UnityEngine;
    using Utils;
    using Utility;
    using Data.Scene;
    using UnityEngine.UI;
    using DG.Tweening;

    /// <summary>
    /// Reached through Instance, which builds the single object on first access; the constructor is
    /// private, so every caller shares the same lists, protos and jump state.
    /// </summary>
    public class PlayerManager
    {
        private static PlayerManager _instance;
        /// <summary>
        /// Gate for TryAutoPickUp: false while a batch of pickup tweens is running, and true again
        /// when the WAIT_PICKUP_COMPLETE timer fires or Clear runs.
        /// </summary>
        private bool _isCanAutoPickUp = true;
        /// <summary>
        /// Set by HideOtherPlayer and read by CreatePlayer, so non-hero players created while
        /// hiding is on start hidden as well.
        /// </summary>
        private bool _isHideOtherPlayer;
        /// <summary>
        /// Set by LongPress when HoldJump refuses a jump, and from then on it blocks the rest of
        /// LongPress; LongPressJump and JumpRecover clear it again.
        /// </summary>
        public bool HoldJumpLongPressTip;
        /// <summary>
        /// Sprite cache keyed by sprite name and filled by ReLoadSprites; when several loaded
        /// sprites share a name, the first one added is kept.
        /// </summary>
        public Dictionary<string, Sprite> _assets = new Dictionary<string, Sprite>();
        /// <summary>
        /// Time.time of the last NPC-target search. The position overload of SearchRoad refuses to
        /// start a new search within 0.01 s of it.
        /// </summary>
        private float _currentSearchTime;
        /// <summary>
        /// The three protos are allocated once and reused; each send overwrites their fields, so a
        /// value from an earlier send stays in place unless the next send sets it again.
        /// </summary>
        private onlineproto.cs_walk_by_path _pathProto = new onlineproto.cs_walk_by_path();
        private onlineproto.cs_player_move _playerMoveProto = new onlineproto.cs_player_move();
        private onlineproto.cs_start_jump _playerJumpProto = new onlineproto.cs_start_jump();
        /// <summary>
        /// Shared route buffer. Every route builder clears it before filling it, and
        /// SendToServerRoad drains it with Dequeue, so it is empty again after each send.
        /// </summary>
        private Queue<Vector2> _roadPosQueue;
        /// <summary>
        /// Unit IDs parsed from global-set entry 47 by TableInitComplete; entries that convert to 0
        /// are skipped.
        /// </summary>
        public List<uint> ResSeerNpc;
        /// <summary>
        /// Assigned in CreatePlayer when the NPC data is the main character, and cleared by
        /// DelHero; most hero-driven methods return early or cannot run while it is null.
        /// </summary>
        private Player _hero;
        private CameraFollow _cameraFollow;
        private List<uint> _ignoreDirectionNpcList;
        /// <summary>
        /// The current walk target, shared by the SearchRoad overloads, WalkEndCallBack, ArrivedNpc
        /// and ResetSearchPathData; a new click overwrites it.
        /// </summary>
        private SearchPathData _searchPathData;
        /// <summary>
        /// Non-player scene units (pets, interaction and walking units); players live in the
        /// separate players list and the two are ticked separately in Update.
        /// </summary>
        private List<BaseSceneSpine> spines;
        private List<Player> players;
        /// <summary>
        /// Timer key for the delayed pickup; Clear removes it so a pending pickup does not run
        /// after the scene is reset.
        /// </summary>
        private string WAIT_PICKUP_COMPLETE = "Wait_PickUp_Complete";

        /// <summary>
        /// Effect ID used for the marker shown where the ground was clicked.
        /// </summary>
        private const uint CLICK_EFFECT_ID = 20;
        private GameObject _clickGroundEffect;

        /// <summary>
        /// True from the first LongPress call until LongPressJump or JumpRecover; the first call
        /// sets up the charge, later calls only update the charge bar.
        /// </summary>
        public bool b_longPress;
        /// <summary>
        /// Target used by ClickJump when the hero is walking without the joystick held; the jump
        /// direction is the normalised vector from the hero toward this point.
        /// </summary>
        public Vector3 JumpPosition = Vector3.zero;
        public Color ChangeColor = new Color(0.6705883f, 0.6627451f, 0.5843138f, 0.5f);
        public Color OriginalColor = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        /// <summary>
        /// Original material colour for each Transform dimmed by DealBlock, so OnTriggerExit2D can
        /// put the colour back.
        /// </summary>
        private DictionaryList<Transform, Color> _translucentList;
        /// <summary>
        /// Set when an NPC-target search starts and cleared in ArrivedNpc; while it is set, another
        /// click on the same target object is ignored unless it asks for a throw.
        /// </summary>
        private bool _flagMeanlessClick;
        /// <summary>
        /// User ID of the player whose tips HUD is showing; 0 means no tips are showing.
        /// </summary>
        private uint clickPlayerUserId;
        /// <summary>
        /// Jump effects cached by effect ID, so each ID is created only once.
        /// </summary>
        private Dictionary<uint, GameObject> JumpEffects = new Dictionary<uint, GameObject>();
        private GameObject JumpGameObj;
        private GameObject JumpEffect;
        /// <summary>
        /// Hero position just before the last jump; PlayerJumpEffect puts the hero back here when
        /// the landing tile is not walkable.
        /// </summary>
        private Vector3 BeforeJumpPos = Vector3.zero;
        private GameObject XuLiEffect;
        private GameObject DirectionEffect;
        private GameObject JumpArrowEffect;
        private GameObject XuLiArrowEffect;
        /// <summary>
        /// True while a jump is in progress. ClickJump refuses to start a second jump and
        /// SendToServerRoad sends nothing while it is set; it is cleared on a confirmed landing, on
        /// revert or by HideJumpBtnAndJumpDirectionTip.
        /// </summary>
        public bool JumpBorn = false;
        /// <summary>
        /// Direction picked by DiretionTip for a charged jump; it is reset to zero when charging
        /// starts, and zero means LongPressJump jumps in place.
        /// </summary>
        private Vector2 JumpDir = Vector2.zero;
        /// <summary>
        /// Local copy of the last sent route, beginning with the hero's own position, handed to
        /// Move.WalkToPath.
        /// </summary>
        private List<Vector2> LRoads;
        public static PlayerManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new PlayerManager();
                }

                return _instance;
            }
        }

        public bool IsHideOtherPlayer
        {
            get { return _isHideOtherPlayer; }
        }

        /// <summary>
        /// Builds one resource name per item-table row and loads them from the named atlas; the
        /// callback adds each loaded sprite to _assets. Null results are logged and skipped, and
        /// names already cached are kept.
        /// </summary>
        public void ReLoadSprites(string _atlasName = "Item")
        {
            string[] assetNames = new string[TableManager.GetInstance().GetItemDataList().Length];
            for (int i = 0; i < TableManager.GetInstance().GetItemDataList().Length; i++)
            {
                assetNames[i] = TableManager.GetInstance().GetItemDataList()[i].resource;
            }

            Util.ResourceMgr.LoadSprite(_atlasName, assetNames, delegate (UnityEngine.Object[] sprites)
            {
                int max = sprites.Length;
                for (int i = 0; i < max; i++)
                {
                    Sprite sprite = sprites[i] as Sprite;
                    if (sprite == null)
                    {
                        Debuger.LogWarning("LoadMapAsset：资源有NULL");
                    }
                    else if (!_assets.ContainsKey(sprite.name))
                    {
                        _assets.Add(sprite.name, sprite);
                    }
                }
            });
        }

        public Player Hero
        {
            get
            {
                return _hero;
            }
        }

        /// <summary>
        /// Lazily found by looking up the object named "MapCamera"; if no such active object
        /// exists, GameObject.Find returns null and the GetComponent call throws.
        /// </summary>
        public CameraFollow CameraFollow
        {
            get
            {
                if (_cameraFollow == null)
                {
                    _cameraFollow = GameObject.Find("MapCamera").GetComponent<CameraFollow>();
                }
                return _cameraFollow;
            }
        }

        public List<uint> IgnoreDirectionNpcList
        {
            get { return _ignoreDirectionNpcList; }
        }

        public List<Player> Players
        {
            get
            {
                return players;
            }
        }

        /// <summary>
        /// Allocates every collection up front, so the list fields are never null after
        /// construction.
        /// </summary>
        private PlayerManager()
        {
            players = new List<Player>();
            spines = new List<BaseSceneSpine>();
            _searchPathData = new SearchPathData();
            _translucentList = new DictionaryList<Transform, Color>();
            _ignoreDirectionNpcList = new List<uint>();
            _roadPosQueue = new Queue<Vector2>();
            LRoads = new List<Vector2>();
            ResSeerNpc = new List<uint>();
        }

        /// <summary>
        /// Sends the spine's current position with a move reason; the jump code uses reason jump
        /// after a confirmed landing and reason jump_origin after a revert.
        /// </summary>
        public void SyncPlayerPos(WalkInteractionSceneSpine spine, player_move_reason_t reason = player_move_reason_t.player_move_reason_normal)
        {
            _playerMoveProto.x = spine.Position.x;
            _playerMoveProto.y = spine.Position.y;
            _playerMoveProto.reason = reason;
            Util.NetworkMgr.SendCSharpProtoProtocal(_playerMoveProto);
        }

        /// <summary>
        /// type is 1 for a jump while walking, 2 for a jump in place and 3 for a charged
        /// directional jump; rotate_x and rotate_y carry the direction, rate carries the charge
        /// from 0 to 100, and only x and y of pos are sent.
        /// </summary>
        public void SyncPlayerJump(uint type, float rotate_x, float rotate_y,uint rate,Vector3 pos)
        {
            _playerJumpProto.type = type;
            _playerJumpProto.rotate_x = rotate_x;
            _playerJumpProto.rotate_y = rotate_y;
            _playerJumpProto.rate = rate;
            _playerJumpProto.pos_x = pos.x;
            _playerJumpProto.pos_y = pos.y;
            Util.NetworkMgr.SendCSharpProtoProtocal(_playerJumpProto);
        }

        /// <summary>
        /// The getter returns whatever _clickGroundEffect holds after AddEffect is called; the
        /// callback is what fills the field.
        /// </summary>
        private GameObject ClickGroundEffect
        {
            get
            {
                if (_clickGroundEffect == null)
                {
                    //取出一个剩余的或创建一个新的。
                    EffectUtil.AddEffect(CLICK_EFFECT_ID, Util.MapMgr.PlayerParent, (go) =>
                    {
                        _clickGroundEffect = go;
                    }, false, false);
                }
                return _clickGroundEffect;
            }
        }

        /// <summary>
        /// 创建玩家跳跃的特效
        /// </summary>
        /// <param name="JUMP_EFFECT_ID">特效ID</param>
        public GameObject CreateJumpEffect(uint JUMP_EFFECT_ID)
        {
            if (JumpEffects.ContainsKey(JUMP_EFFECT_ID))
            {
                return JumpEffects[JUMP_EFFECT_ID];
            }
            //取出一个剩余的或创建一个新的。
            EffectUtil.AddEffect(JUMP_EFFECT_ID, Util.MapMgr.PlayerParent, (go) =>
            {
                JumpEffects.Add(JUMP_EFFECT_ID, go) ;
            }, false, "0", null, 0);

            return JumpEffects[JUMP_EFFECT_ID];
        }

        /// <summary>
        /// Parses the comma list in global-set entry 47 into ResSeerNpc; for example "12,0,34" adds
        /// 12 and 34. Each call appends, so calling it twice repeats the IDs.
        /// </summary>
        public void TableInitComplete()
        {
            GlobalSetItem gs = TableManager.GetInstance().GetGlobalSetDataByKey(47);
            if (gs != null)
            {
                string str = gs.name;
                string[] ss = str.Split(',');
                for (int i = 0, max = ss.Length; i < max; i++)
                {
                    uint id = StringUtil.StringToUint(ss[i]);
                    if (id != 0)
                    {
                        ResSeerNpc.Add(id);
                    }
                }
            }
        }

        /// <summary>
        /// Parses the comma list in global-set entry 18. Unlike TableInitComplete there is no zero
        /// filter, and each call appends, so calling it twice duplicates the entries.
        /// </summary>
        public void InitIgnoreDirectionNpc()
        {
            GlobalSetItem gs = TableManager.GetInstance().GetGlobalSetDataByKey(18);
            if (gs != null)
            {
                string[] ids = gs.name.Split(',');
                for (int i = 0, max = ids.Length; i < max; i++)
                {
                    _ignoreDirectionNpcList.Add(StringUtil.StringToUint(ids[i]));
                }
            }
        }

        /// <summary>
        /// Removes and destroys the hero through RemovePlayer, then clears the reference even if no
        /// hero was set.
        /// </summary>
        public void DelHero()
        {
            if (_hero != null)
            {
                RemovePlayer(_hero);
            }
            _hero = null;
        }

        /// <summary>
        /// Resets the scene state. On the cloud and Helka planets the five jump-tip effects are
        /// destroyed, but only when all five exist. The main character and players without NPC data
        /// are kept and stripped: walk effect, child objects, statuses, bone objects and walk-end
        /// callbacks are removed and the player is hidden. Every other player and every spine is
        /// destroyed.
        /// </summary>
        public void Clear()
        {
            if (MapManager.Instance.IsCloudPlanet || MapManager.Instance.IsHelkaPlanet)
            {
                if (JumpEffect != null && JumpArrowEffect && XuLiEffect != null && XuLiArrowEffect && DirectionEffect != null)
                {
                    Util.SafeDestroy(JumpEffect);
                    Util.SafeDestroy(JumpArrowEffect);
                    Util.SafeDestroy(XuLiEffect);
                    Util.SafeDestroy(XuLiArrowEffect);
                    Util.SafeDestroy(DirectionEffect);
                }
            }
            // Cancels a pending pickup and reopens the auto-pickup gate, so the next scene can
            // pick up at once.
            Util.TimerMgr.RemoveTimer(WAIT_PICKUP_COMPLETE);
            _isCanAutoPickUp = true;
            _roadPosQueue.Clear();
            LRoads.Clear();
            // Walks backwards because RemoveSpine removes the element from spines while the loop
            // runs.
            int count = spines.Count;
            for (int i = count - 1; i >= 0; i--)
            {
                BaseSceneSpine spine = spines[i];
                RemoveSpine(spine);
            }
            count = players.Count;
            for (int i = count - 1; i >= 0; i--)
            {
                Player player = players[i];
                // These players are reused rather than destroyed, so their leftover effects,
                // children and callbacks must be removed here.
                if (player.IsMainCharacter || player.NpcData==null )
                {
                    EffectUtil.DestroyEffect(player.WalkEffect.EffectID, player.Transform);
                    player.WalkEffect.EffectID = 0;
                    Util.ClearChild(player.Transform);
                    player.NpcStatus.RemoveAllStatus();
                    player.DelSpineBoneGo();
                    player.ClearWalkEndCallback();
                    player.Hide();
                    continue;
                }

                RemovePlayer(player);
            }
            // Done last so the walk-end callback registered for the old target is removed from the
            // hero.
            ResetSearchPathData();
        }

        /// <summary>
        ///     设置数据 
        /// </summary>
        public void SetPathData(Data.Map.ParseMapPathData data)
        {
            AStarUtil.AStar.Instance.Init(data);
        }

        public void ShowWalkablePath()
        {
            AStarUtil.AStar.Instance.ShowWalkablePath();
        }

        public void CloseWalkablePath()
        {
            AStarUtil.AStar.Instance.CloseWalkablePath();
        }

        /// <summary>
        /// The Vector2 parameter is a copy, so the in-place grid conversion does not affect the
        /// caller's value.
        /// </summary>
        public bool IsWalkable(Vector2 pos)
        {
            PositionUtil.WorldPositionToGrid(ref pos);
            return AStarUtil.AStar.Instance.IsWalkable(pos);
        }

        /// <summary>
        /// Reports to Lua the node count of the path (0 when there is none) and a status code: 1
        /// when a path was found, 2 when start and end are the same, 0 otherwise. Without a hero it
        /// interrupts auto walk and never calls back.
        /// </summary>
        public void SearchPathState(Vector2 pos, LuaFunction callBack)
        {
            if (Hero == null)
            {
                if (Util.AutoWalkMgr.AutoWalk)
                {
                    Util.LuaMgr.GetLuaFunction("AutoWalkManager.InterruptAutoWalk").Call();
                }
                return;
            }
            PositionUtil.WorldPositionToGrid(ref pos);
            AStarUtil.AStar.Instance.SearchPath(Hero.CurrentGrid, pos, delegate (AStar_2D.Path path, AStar_2D.PathRequestStatus status)
            {
                uint pathQueryStatus = 0;
                if (status == AStar_2D.PathRequestStatus.PathFound)
                {
                    pathQueryStatus = 1;
                }
                else if (status == AStar_2D.PathRequestStatus.SameStartEnd)
                {
                    pathQueryStatus = 2;
                }
                if (callBack != null)
                {
                    callBack.Call(path != null ? path.NodeCount : 0, pathQueryStatus);
                }
            });
        }

        public void ChangeRectWalkable(uint uid, Vector2 pos, uint changeType, float width, float height, bool isResume)
        {
            AStarUtil.AStar.Instance.ChangeRectWalkable(uid, pos, changeType, width, height, isResume);
        }

        /// <summary>
        /// Strict comparison: a point exactly radius away is outside. Returns false when there is
        /// no hero.
        /// </summary>
        public bool IsInRadius(Vector2 pos, float radius)
        {
            if (_hero != null)
            {
                float dist = Vector2.Distance(_hero.Position, pos);
                if (dist < radius)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Clears the target kind, the collision mode, the NPC, the target object and the grab
        /// wish, and resets FishingManager. targetPos is left as it is; it is only used as the key
        /// for removing the hero's walk-end callback.
        /// </summary>
        public void ResetSearchPathData()
        {
            if (_hero != null)
            {
                _hero.RemoveWalkEndCallback(_searchPathData.targetPos);
            }
            _searchPathData.clickType = SearchPathClickType.None;
            _searchPathData.isUseCollision = false;
            _searchPathData.npcData = null;
            _searchPathData.target = null;
            _searchPathData.wannaGrab = false;
            FishingManager.Instance.Reset();
        }

        public bool FlagMeanlessClick
        {
            get { return _flagMeanlessClick; }
            set
            {
                _flagMeanlessClick = value;
            }
        }

        /// <summary>
        /// Looks up NPC data by the object's name. If that unit's scene object has a nonzero
        /// isclick, a click-ok message carrying that group is scheduled 2000 ms later under a timer
        /// key built from the group. The NPC overload is then always called, and it returns early
        /// when no NPC data was found.
        /// </summary>
        public void SearchRoad(GameObject go, bool wannaThrow = false)
        {
            if (go == null)
            {
                return;
            }

            SearchPathClickType type = SearchPathClickType.Npc;
            //点击玩家
            NPCData npcData = SceneObjectGet.Instance.GetNPCData(go.name);

            if (npcData != null)
            {
                unit_data_t dt = Utils.Util.MapMgr.GetServerCreateNpcDataByUid(npcData.serverUid);
                if (dt != null && Utils.Util.SceneMgr.GetCurrentSceneData()!=null)
                {
                    Data.Map.MapItem.SceneObject sceneObject = Utils.Util.SceneMgr.GetCurrentSceneData().GetSceneObject(dt.phase_id, dt.group_id, dt.object_id);
                    if (sceneObject != null && sceneObject.isclick > 0)
                    {
                        Util.TimerMgr.SetTimeout("cs_click_object_ok" + sceneObject.isclick, 2000, (data) =>
                        {
                            cs_click_object_ok msg = new cs_click_object_ok();
                            msg.group_id = sceneObject.isclick;
                            Util.NetworkMgr.SendCSharpProtoProtocal(msg);
                        });
                    }
                }
            }
            SearchRoad(type, go, npcData, wannaThrow);
        }

        /// <summary>
        /// Lua entry point for walking to a position. The callback is registered against pos before
        /// the search, so it fires when the hero reaches that point. The uint type is cast straight
        /// to SearchPathClickType.
        /// </summary>
        public void SearchRoadForLua(uint type, Vector2 pos, LuaFunction callback = null)
        {
            if (Hero == null)
            {
                if (Util.AutoWalkMgr.AutoWalk)
                {
                    Util.LuaMgr.GetLuaFunction("AutoWalkManager.InterruptAutoWalk").Call();
                }
                return;
            }

            if (callback != null)
            {
                Hero.RegisterWalkEndCallback(pos, (ddd) =>
                {
                    callback.Call();
                });
            }

            SearchRoad((SearchPathClickType)type, pos);
        }

        /// <summary>
        /// Ground or position target. Gates run in order: a search within 0.01 s of the last NPC
        /// search is dropped (for example, 10.005 after 10.000), then a missing or immobile hero,
        /// then a vehicle move check. isUseCollision is set true, so the private SearchRoad
        /// registers no walk-end callback for this target.
        /// </summary>
        public void SearchRoad(SearchPathClickType type, Vector2 pos)
        {
            // Each refusal in this method also interrupts Lua auto walk if it is running, so the
            // auto-walk loop does not wait for a walk that never starts.
            if (Time.time - _currentSearchTime < 0.01f)
            {
                if (Util.AutoWalkMgr.AutoWalk)
                {
                    Util.LuaMgr.GetLuaFunction("AutoWalkManager.InterruptAutoWalk").Call();
                }
                return;
            }

            if (_hero == null || !_hero.IsCanWalk())
            {
                if (Util.AutoWalkMgr.AutoWalk)
                {
                    Util.LuaMgr.GetLuaFunction("AutoWalkManager.InterruptAutoWalk").Call("CanWalkButNotWalk");
                }
                return;
            }

            if (!VechileManager.Instance.CheckVichileCanMove(_hero, pos, 1))
            {
                return;
            }

            // Any open player tips are closed by a new move order.
            if (clickPlayerUserId != 0)
            {
                ClickHidePlayerTips();
            }

            // Moves the click marker to the target and replays its particle system.
            if (ClickGroundEffect != null)
            {
                ClickGroundEffect.transform.position = pos;
                ClickGroundEffect.GetComponentInChildren<ParticleSystem>().Play();
            }

            Util.MapMgr.SceneShowing.ReLockSelect();
            _searchPathData.wannaGrab = false;
            _searchPathData.targetPos = pos;
            _searchPathData.clickType = type;
            _searchPathData.isUseCollision = true;
            _searchPathData.target = null;
            _searchPathData.npcData = null;
            SearchRoad();
        }

        /// <summary>
        /// NPC target. A repeated click on the same object while _flagMeanlessClick is set is
        /// ignored unless it asks for a throw. Clicking a player only shows that player's tips and
        /// does not walk. Otherwise the unit is locked as the selection and the target becomes the
        /// object's position plus the offset from GetCollectionPoint.
        /// </summary>
        public void SearchRoad(SearchPathClickType type, GameObject go, NPCData npcData, bool wannaThrow = false)
        {
            if (_searchPathData.target != null && _searchPathData.target == go &&
                !wannaThrow && _flagMeanlessClick)
            {
                return;
            }

            if (npcData == null)
            {
                return;
            }
            // Set before the player check, so a click on a player also marks a click as pending.
            _flagMeanlessClick = true;
            if (clickPlayerUserId != 0)
            {
                ClickHidePlayerTips();
            }

            if (npcData != null)
            {
                if (npcData.npcType == SceneObjectType.PLAYER)
                {
                    clickPlayerUserId = npcData.userId;
                    ClickShowPlayerTips(npcData);
                    return;
                }
            }

            Util.MapMgr.SceneShowing.LockSelect(npcData.serverUid);
            // This timestamp is what the position overload compares against for its 0.01 s guard.
            _currentSearchTime = Time.time;

            _searchPathData.wannaGrab = wannaThrow;
            _searchPathData.clickType = type;
            _searchPathData.isUseCollision = false;
            _searchPathData.target = go;
            _searchPathData.npcData = npcData;

            if (_searchPathData.target == null)
            {
                Debuger.Log("_searchPathData.target is null");
                return;
            }

            Vector3 targetPos = _searchPathData.target.transform.position;

            if (_searchPathData.npcData != null)
            {
                // The offset moves the end point to the spot from which the hero should stand to
                // use the unit, computed from the hero's position and the target.
                Vector3 point = GetCollectionPoint.GetPoint(_searchPathData.npcData.npcItem, _hero.Position, targetPos);
                targetPos += point;
            }
            _searchPathData.targetPos = targetPos;

            SearchRoad();
        }

        /// <summary>
        /// Shared tail of all SearchRoad overloads. If the hero already stands on the target
        /// (Unity's Vector2 equality, which allows a tiny tolerance), an NPC target is handled at
        /// once through WalkEndCallBack and no path is sent.
        /// </summary>
        void SearchRoad()
        {
            if (_hero == null)
            {
                return;
            }

            if (_hero.Position == _searchPathData.targetPos)
            {
                if (_searchPathData.npcData != null)
                {
                    WalkEndCallBack(null);
                }
                return;
            }

            // Only NPC targets (isUseCollision false) register WalkEndCallBack, which is what
            // later runs ArrivedNpc.
            if (!_searchPathData.isUseCollision)
            {
                _hero.RegisterWalkEndCallback(_searchPathData.targetPos, WalkEndCallBack);
            }

            // Keeps the world position; the main-map search converts the stored target to grid
            // coordinates and then needs this copy for the exact final point.
            Vector2 tempPos = _searchPathData.targetPos;

            if (Util.MapMgr.CurrMapType == MapManager.MapType.Home)
            {
                SearchRoadInHome(tempPos);
            }
            else
            {
                SearchRoadInMain(tempPos);
            }
        }

        /// <summary>
        /// 家园内走
        /// </summary>
        private void SearchRoadInHome(Vector2 tempPos)
        {
            if (Utils.Util.HomeMgr.IsWalkable(tempPos))
            {
                Util.HomeMgr.MoveJudge(tempPos);
            }
        }

        /// <summary>
        /// 在家园内部行走
        /// </summary>
        public void WalkInHome(Vector2 targetPoint)
        {
            SendToServerRoad(targetPoint);
        }

        /// <summary>
        /// Converts _searchPathData.targetPos to grid coordinates in place, so after this the field
        /// holds a grid position, and runs the A* search. The result is ignored unless the login
        /// process has reached EnterServer.
        /// </summary>
        private void SearchRoadInMain(Vector2 tempPos)
        {
            PositionUtil.WorldPositionToGrid(ref _searchPathData.targetPos);

            AStarUtil.AStar.Instance.SearchPath(_hero.CurrentGrid, _searchPathData.targetPos, delegate (AStar_2D.Path path, AStar_2D.PathRequestStatus status)
            {
                if (NetConnection.Instance.LoginPrecess != NetConnection.LoginProcess.EnterServer)
                    return;


                if (status == AStar_2D.PathRequestStatus.PathFound)
                {
                    // The first node is the hero's own cell and is dropped. The loop stops before
                    // the last node, which is replaced by the exact world target; it relies on
                    // getNextNode lowering NodeCount. A 4-node path gives two middle nodes plus
                    // tempPos, 3 points. Node positions are divided by UNITY_TO_PIXELS to get
                    // scene units.
                    path.getNextNode();
                    _roadPosQueue.Clear();
                    while (path.NodeCount > 1)
                    {
                        AStar_2D.PathRouteNode node = path.getNextNode();
                        _roadPosQueue.Enqueue(node.WorldPosition / ConstDefine.AppConst.UNITY_TO_PIXELS);
                    }
                    _roadPosQueue.Enqueue(tempPos);
                    // During automatic collection, a route to an NPC longer than 250 points is
                    // treated as unreachable: the unit is marked and the selection moves on
                    // instead of walking.
                    if (Utils.Util.MapMgr.SceneShowing.AutomaticCollection)
                    {
                       
                        if (_searchPathData.npcData != null)
                        {
                            if (_roadPosQueue.Count > 250)
                            {
                                PathErrorChangeLock();
                                return;
                            }
                        }
                    }
                    SendToServerRoad(_roadPosQueue);
                    if (Utils.Util.MapMgr.SceneShowing.AutomaticCollection)
                    {
                        if (_searchPathData.npcData != null)
                        {
                            // A successful route during automatic collection empties the list of
                            // units marked unreachable.
                            Utils.Util.MapMgr.SceneShowing.UnableWalkCollect.Clear();
                        }
                    }
                }
                else if (status == AStar_2D.PathRequestStatus.SameStartEnd)
                {
                    SendToServerRoad(tempPos);
                    if (Utils.Util.MapMgr.SceneShowing.AutomaticCollection)
                    {
                        if (_searchPathData.npcData != null)
                        {
                            Utils.Util.MapMgr.SceneShowing.UnableWalkCollect.Clear();
                        }
                    }
                }
                else
                {
                    // No path. During automatic collection toward an NPC, the unit is marked
                    // unreachable once (only if it is not already listed) and the method stops.
                    // Otherwise a walking main character is stopped by sending its own position as
                    // a one-point route, and the local walk is interrupted.
                    Debuger.Log("目标点不可行走:" + Tickers.TickerManager.GlobleTick);
                    if (Utils.Util.MapMgr.SceneShowing.AutomaticCollection)
                    {
                        if (_searchPathData.npcData != null)
                        {
                            if (!Utils.Util.MapMgr.SceneShowing.UnableWalkCollect.Contains(_searchPathData.npcData.serverUid))
                            {
                                PathErrorChangeLock();
                            }
                            return;
                        }
                    }
                    if (Utils.Util.MapMgr.IsCurrentVersion)
                    {
                        if (Utils.Util.MapMgr.SceneShowing.AutomaticCollection)
                        {
                            PathErrorChangeLock();
                            return;
                        }
                    }
                   
                    if (_hero.IsMainCharacter && _hero.CurrActionStatus == InteractionSceneSpine.ActionStatus.Walk)
                    {
                        Utils.Util.PlayerMgr.SendToServerRoad(_hero.Position);
                    }
                    _hero.InterruptWalk();

                }
            });
        }
       /// <summary>
       /// Marks the current NPC's server uid as unreachable, sets IsSeekTarget and asks the scene
       /// to pick a new selection; it reads _searchPathData.npcData.serverUid, so the NPC data must
       /// be set.
       /// </summary>
       private void PathErrorChangeLock()
        {
            Utils.Util.MapMgr.SceneShowing.UnableWalkCollect.Add(_searchPathData.npcData.serverUid);
            Utils.Util.MapMgr.SceneShowing.IsSeekTarget = true;
            Utils.Util.MapMgr. SceneShowing.ReLockSelect();
        }

        /// <summary>
        /// Walks to a world position and runs callback on arrival, invoking it directly, so it must
        /// not be null. It builds the route the same way as SearchRoadInMain but has no
        /// automatic-collection rules and no click-timing guard.
        /// </summary>
        public void GotoPos(Vector2 targetPos,Action callback)
        {
            if (_hero == null || !_hero.IsCanWalk())
            {
                return;
            }

            Vector2 tempPos = targetPos;
            PositionUtil.WorldPositionToGrid(ref targetPos);
            Hero.RegisterWalkEndCallback(tempPos, (ddd) =>
            {
                callback();
            });
            AStarUtil.AStar.Instance.SearchPath(_hero.CurrentGrid, targetPos, delegate (AStar_2D.Path path, AStar_2D.PathRequestStatus status)
            {
                if (NetConnection.Instance.LoginPrecess != NetConnection.LoginProcess.EnterServer)
                    return;

                if (status == AStar_2D.PathRequestStatus.PathFound)
                {
                    path.getNextNode();
                    _roadPosQueue.Clear();
                    while (path.NodeCount > 1)
                    {
                        AStar_2D.PathRouteNode node = path.getNextNode();
                        _roadPosQueue.Enqueue(node.WorldPosition / ConstDefine.AppConst.UNITY_TO_PIXELS);
                    }
                    _roadPosQueue.Enqueue(tempPos);
                    SendToServerRoad(_roadPosQueue);
                }
                else if (status == AStar_2D.PathRequestStatus.SameStartEnd)
                {
                    SendToServerRoad(tempPos);
                }
                else
                {
                    Debuger.LogError("目标点不可行走");
                    if (_hero.IsMainCharacter && _hero.CurrActionStatus == InteractionSceneSpine.ActionStatus.Walk)
                    {
                        Utils.Util.PlayerMgr.SendToServerRoad(_hero.Position);
                    }
                    _hero.InterruptWalk();
                }
            });
        }

        /// <summary>
        /// Joystick movement. The queue is left empty, so the route sent holds only the hero's
        /// current position (when walkable) together with the joystick velocity and direction. If
        /// automatic collection has finished, Lua cancels it.
        /// </summary>
        public void SendToServerByGridDir(Vector2 direction)
        {
            if (direction == Vector2.zero)// 没有移动方向不是移动
            {
                return;
            }
            _roadPosQueue.Clear();
            SendToServerRoad(_roadPosQueue, MyLeftJoystick.Instance.VMove, direction);
            if (Utils.Util.MapMgr.SceneShowing.AutomaticCollection)
            {
                if (Utils.Util.MapMgr.SceneShowing.AutomaticCollectionIsOver)
                {
                    Util.LuaMgr.GetLuaFunction("MainPanelCtrl.CancelAutomaticCollection").Call();
                    return;
                }
            }    
        }

        /// <summary>
        /// One-point route: the queue is refilled with only targetPos before the send.
        /// </summary>
        public void SendToServerRoad(Vector2 targetPos, Vector2 vMove = default(Vector2), Vector2 vMoveTrue = default(Vector2))
        {
            _roadPosQueue.Clear();
            _roadPosQueue.Enqueue(targetPos);
            SendToServerRoad(_roadPosQueue, vMove, vMoveTrue);
        }
        /// <summary>
        /// Sends just the hero's current position with zero velocity, which tells the server the
        /// hero is standing where it is.
        /// </summary>
        public void SendToServerCurrRoad()
        {
            _roadPosQueue.Clear();
            SendToServerRoad(_roadPosQueue, Vector2.zero, Vector2.zero);
        }
        /// <summary>
        /// Core send. It does nothing while a jump runs, a collect tip blocks walking, two or more
        /// seconds have passed without server data, or MapPathManager has stopped. The hero's
        /// position starts the route only when its grid cell is walkable (always in a home), while
        /// LRoads always starts with it. The queue is then drained into both, server time is added
        /// as seconds and milliseconds, and the hero walks LRoads locally.
        /// </summary>
        private void SendToServerRoad(Queue<Vector2> pos, Vector2 vMove = default(Vector2), Vector2 vMoveTrue = default(Vector2))
        {
            //LockScreen跳跃处于不可点击状态
            if (JumpBorn || CutTreeManager.Instance.CollectIngTip_NotWalk ||NetworkManager.Instance.NotReceivedSecond >= 2 ||MapPathManager.Instance.BStop)
            {
                return;
            }
            //终点不是目标地点，则打断自动寻路
            Vector2 endPos = _hero.Move.TargetPos();
            // A nonzero current move target other than where the hero stands means a walk is being
            // replaced, so Lua auto walk is interrupted first.
            if (endPos != Vector2.zero && endPos != _hero.Position && Util.AutoWalkMgr.AutoWalk)
            {
                Util.LuaMgr.GetLuaFunction("AutoWalkManager.InterruptAutoWalk").Call();
            }

            _pathProto.node_list.Clear();
            // Drops any walk-end callback the hero still holds before the new walk starts.
            _hero.TryRemoveWalkEndCallback();
            LRoads.Clear();
            node_data_t tempNode = new node_data_t();
            tempNode.x = _hero.Position.x;
            tempNode.y = _hero.Position.y;

            Vector2 currGrid = Vector2.zero;
            PositionUtil.WorldPositionToGrid(_hero.Position, ref currGrid);
            if (AStarUtil.AStar.Instance.IsWalkable(currGrid) || Util.MapMgr.CurrMapType == MapManager.MapType.Home)
            {
                _pathProto.node_list.Add(tempNode);
            }
            
            LRoads.Add(_hero.Position);
            int count = pos.Count;
            for (int i = 0; i < count; ++i)
            {
                tempNode = new node_data_t();
                // Dequeue empties the caller's queue, including the shared _roadPosQueue.
                Vector2 temp = pos.Dequeue();
                tempNode.x = temp.x;
                tempNode.y = temp.y;
                _pathProto.node_list.Add(tempNode);
                LRoads.Add(new Vector2(temp.x, temp.y));
            }
            _pathProto.vx = vMove.x;
            _pathProto.vy = vMove.y;
            _pathProto.real_vx = vMoveTrue.x;
            _pathProto.real_vy = vMoveTrue.y;
            _pathProto.srv_tm_s = Util.ServerTimeModel.CurrentGameHeadTime();
            _pathProto.srv_tm_ms = Util.ServerTimeModel.CurrentGameTailMSTime();
            Util.NetworkMgr.SendCSharpProtoProtocal(_pathProto);
            _hero.Action.ExecuteWalkAction();
            if (Util.MapMgr.Recalculation)
            {
                Util.MapMgr.Recalculation = false;
            }

            _hero.Move.WalkToPath(LRoads, vMove, vMoveTrue, true);
            // During automatic collection, ToleranceManager stops its updates once a new walk has
            // been sent.
            if (Utils.Util.MapMgr.SceneShowing.AutomaticCollection)
            {
                Scene.ToleranceManager.Instance.StopUpdate();
            }
        }

        /// <summary>
        /// Stream-protocol form of the route send. A null or empty queue sends nothing, the hero's
        /// own position is not prepended, the node count is cast to ushort and the queue is
        /// drained.
        /// </summary>
        private void SendToServerRoadStream(Queue<Vector2> pos, Vector2 vMove = default(Vector2), Vector2 vMoveTrue = default(Vector2))
        {
            if (pos == null || pos.Count == 0)
            {
                return;
            }
            CSWalkByPath proto = CSWalkByPath.Create();
            proto.nodeListLen = (ushort)pos.Count;
            proto.nodeList = new NodeDataT[proto.nodeListLen];
            for (int i = 0; i < proto.nodeListLen; ++i)
            {
                NodeDataT node = new NodeDataT();
                Vector2 temp = pos.Dequeue();
                node.x = temp.x;
                node.y = temp.y;
                proto.nodeList[i] = node;
            }
            proto.vx = vMove.x;
            proto.vy = vMove.y;
            proto.realVx = vMoveTrue.x;
            proto.realVy = vMoveTrue.y;
            Util.NetworkMgr.SendCSharpStreamProtocal(proto);
        }

        /// <summary>
        /// Looks the character up in spines, not in players, and does nothing when no entry with
        /// that name is found.
        /// </summary>
        public void AddBoneGameObject(string charactId, string boneName, GameObject go)
        {
            Player player = GetSpineByName<Player>(charactId) as Player;
            if (player != null)
            {
                player.AddBoneGameObject(boneName, go);
            }

        }

        public void AddHeroBoneGameObject(string boneName, GameObject go)
        {
            if (_hero != null)
            {
                _hero.AddBoneGameObject(boneName, go);
            }
        }

        /// <summary>
        /// true sets every node of the given type to type 0; false restores that type's original
        /// nodes.
        /// </summary>
        public void ChangeWalkPath(uint type, bool isCanWalk = false)
        {
            if (isCanWalk)
            {
                AStarUtil.AStar.Instance.ChangeNodeType(type, 0);
            }
            else
            {
                AStarUtil.AStar.Instance.ResumeNodeType(type);
            }
        }

        public void ChangeWalkPath(uint type, uint newType)
        {
            AStarUtil.AStar.Instance.ChangeNodeType(type, newType);
        }

        public void ResumeNodeType(uint type)
        {
            AStarUtil.AStar.Instance.ResumeNodeType(type);
        }

        /// <summary>
        /// Shows the tips HUD above a clicked player, offset by its OffsetY; nothing is added for
        /// the main character, and a missing player is only logged.
        /// </summary>
        void ClickShowPlayerTips(NPCData _npcdata)
        {
            Player player = GetPlayerByUserId(_npcdata.userId);
            if (player == null)
            {
                Debug.LogError("点击的玩家" + _npcdata.userId + "是空");
                return;
            }
            if (!_npcdata.isMainCharacter)
            {
                HUDManager.Instance.AddSeerTipsHud(player, player.OffsetY);
            }

        }

        /// <summary>
        /// Removes the tips HUD if the player still exists, and clears clickPlayerUserId in every
        /// case.
        /// </summary>
        void ClickHidePlayerTips()
        {
            Player player = GetPlayerByUserId(clickPlayerUserId);
            if (player != null)
            {
                HUDManager.Instance.RemoveSeerTipsHud(player.Transform);
            }
            clickPlayerUserId = 0;
        }

        /// <summary>
        /// Runs when the hero reaches a registered target. If the selection has moved to another
        /// unit, it returns without resetting anything. A ground target during automatic collection
        /// marks collection as over and keeps the search data. An NPC target runs ArrivedNpc. Every
        /// other path ends in ResetSearchPathData, including the early returns inside ArrivedNpc.
        /// </summary>
        void WalkEndCallBack(object obj)
        {
            if (_searchPathData.npcData != null)
            {
                if (_searchPathData.npcData.serverUid != Utils.Util.MapMgr.SceneShowing.OldSelectedInteractionUid)
                {
                    return;
                }
            }
            if (_searchPathData.clickType == SearchPathClickType.Ground)
            {
                if (Utils.Util.MapMgr.SceneShowing.AutomaticCollection)
                {
                    Utils.Util.MapMgr.SceneShowing.AutomaticCollectionIsOver = true;
                    Utils.Util.MapMgr.SceneShowing.AutomaticCollection = true;
                    return;
                }
            }
            else if (_searchPathData.clickType == SearchPathClickType.Npc)
            {
                ArrivedNpc(_searchPathData);
            }
            ResetSearchPathData();
        }

        /// <summary>
        /// Lua always receives the trigger first. Pet followers are then excluded, a matching spine
        /// gets its collision handler, and on the sea planet AirBladder also handles the trigger.
        /// </summary>
        void TriggerNpc(Transform target, Collider2D coll)
        {
            LuaFunction fun = Util.LuaMgr.GetLuaFunction("PlayerManager.TriggerNpc");
            fun.Call(target, coll);

           string name = target.name;
            if (IsPetFollowByName(name))
            {
                return;
            }
            InteractionSceneSpine spine = GetSpineByName<InteractionSceneSpine>(name);
            if (spine == null)
            {
                return;
            }

            spine.OnCollisionEnter2D();
            if (MapManager.Instance.IsSeaPlanet) {
                Scene.SeaPlanet.AirBladder.Instance.TriggerNpc(target, coll);
            }
            
        }

        /// <summary>
        /// Dispatch on arrival, in order: missing data or a pet follower restarts automatic
        /// collection; grabbable units send a hold request; task NPCs go to SceneNpcClickManager;
        /// fixed table IDs open their panels; a hero already holding something stops; otherwise the
        /// hero turns toward the unit and triggers it, or the matching map item, with tip 2282
        /// instead while on a vehicle.
        /// </summary>
        void ArrivedNpc(SearchPathData searchPathData)
        {
            _flagMeanlessClick = false;

            if (searchPathData.npcData == null || searchPathData.npcData.npcItem == null || (searchPathData.npcData.npcType == SceneObjectType.PET_FOLLOW))
            {
                Utils.Util.MapMgr.SceneShowing.ReStartAutomaticCollection();
                return;
            }
            uint uid = searchPathData.npcData.serverUid;
            // A unit with no interaction animation but a positive handNum, or any click that asked
            // for a throw, is grabbed by sending cs_hold_npc instead of interacting.
            if ((searchPathData.npcData.npcItem.interAnimaId == 0 && searchPathData.npcData.npcItem.handNum > 0) || searchPathData.wannaGrab)
            {
                cs_hold_npc hold = new cs_hold_npc();
                hold.uid = (uid);
                Util.NetworkMgr.SendCSharpProtoProtocal(hold);
                return;
            }
            //点击NPC时处理数单针对特定NPC的判断
            if (searchPathData.npcData.npcItem != null && searchPathData.npcData.npcItem.isTaskNpc >= 1)
            {
                if (SceneNpcClickManager.Instance.ClickNpcHandle(Utils.Util.MapMgr.PlanetId, searchPathData.npcData.sceneItemId, searchPathData.npcData.sceneObjectId, searchPathData.npcData.npcItem.petID, searchPathData.npcData.serverUid, searchPathData.npcData.npcItem.id))
                {
                    return;
                }
            }
            if (searchPathData.npcData.npcItem != null)
            {
                if (searchPathData.npcData.npcItem.id == 5015)//PVP幻境副本资格认证
                {
                    Util.LuaMgr.GetLuaFunction("GameManager.ShowPanel").Call("AllpvpPanelCtrl");
                    return;
                }
                else if (searchPathData.npcData.npcItem.id == 5021)//幻境副本资格认证 //本意是给附体百变种子的 但是要求给100%
                {
					 
                    // Asks Lua with the arguments 7 and 3; true runs DoingHuiFuCang, otherwise
                    // HandlePetRecover runs on the target's transform.
                    bool have_task = Util.LuaMgr.GetLuaFunction("QuestManager.JudgeDoingAppointTask").Invoke<uint, uint, bool>(7, 3);
					if (have_task)
                    {
                        Util.LuaMgr.GetLuaFunction("QuestManager.DoingHuiFuCang").Call();
                        return;
                    }
                    else
                    {
						Util.PetMgr.HandlePetRecover(searchPathData.target.transform);//处理宠物恢复
						return;
					}
                }
                else if (searchPathData.npcData.npcItem.id == 5020)//炫彩颈环
                {
                    Util.LuaMgr.GetLuaFunction("GameManager.ShowPanel").Call("ChangeColarPanelCtrl");
                    return;
                }
                else if (searchPathData.npcData.npcItem.id == 5023)//邮箱
                {
                    Util.LuaMgr.GetLuaFunction("GameManager.ShowPanel").Call("MailPanelCtrl");
                    return;
                }
                else if (searchPathData.npcData.npcItem.id == 5024)//耶拉茲的测试
                {
                    Util.LuaMgr.GetLuaFunction("GameManager.ShowPanel").Call("ElevstestPanelCtrl");
                    return;
                }
            }

            // Only one unit can be held at a time, so interaction stops while GrabNpcUid is
            // nonzero.
            if (Hero.GrabNpcUid != 0)
            {
                Debuger.Log("dana: have already hold something !");
                return;
            }

            InteractionSceneSpine spine = GetSpineByServerUid<InteractionSceneSpine>(uid);
            if (spine != null)
            {
                if (_hero.IsOnVechile)
                {
                    Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Utils.Util.GetLanguage(2282));
                    return;
                }
                else
                {
                    Hero.Move.ChangeDirection(spine.Position.x);
                    spine.OnCollisionEnter2D(true);
                }
            }
            else
            {
                // When no spine has the uid, the map-item registry is tried; if that also fails,
                // automatic collection restarts.
                MapObjectBase item = MapItemsManager.Instance.GetSceneItemByUid(uid);
                if (item != null)
                {
                    GameObject go = item.Transform.gameObject;
                    if (go != null)
                    {
                        if (_hero.IsOnVechile)
                        {
                            Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Utils.Util.GetLanguage(2282));
                            return;
                        }
                        else
                        {
                            Hero.Move.ChangeDirection(go.transform.position.x);
                            item.OnCollisionEnter2D(go, true);
                        }
                    }
                }
                else
                {
                    Utils.Util.MapMgr.SceneShowing.ReStartAutomaticCollection();
                }
            }
        }

        /// <summary>
        /// Pet followers are excluded. When both renderers share a sorting layer and the target
        /// draws above the collider, the target's colour is stored and halved. Alpha is halved too:
        /// white (1,1,1,1) becomes (0.5,0.5,0.5,0.5).
        /// </summary>
        void DealBlock(Collider2D coll, Transform target)
        {
            if (target.name.IndexOf("_pet_follow") != -1 || coll.name.IndexOf("_pet_follow") != -1)
            {
                return;
            }

            Renderer render2 = coll.transform.GetComponent<Renderer>();
            Renderer render1 = target.GetComponent<Renderer>();
            string name2 = render2.sortingLayerName;
            string name1 = render1.sortingLayerName;

            if (name1 == name2 && render1.sortingOrder > render2.sortingOrder)
            {
                //半透明显示
                Color color1 = render1.material.color;
                _translucentList.Add(target, color1);
                render1.material.color = color1 * 0.5f;
            }
        }

        /// <summary>
        /// Restores the colour stored by DealBlock and forgets it; if the target has no Renderer,
        /// the entry stays in the list.
        /// </summary>
        public void OnTriggerExit2D(Collider2D coll, Transform target)
        {
            if (_translucentList.HasKey(target))
            {
                Color color = _translucentList.GetValue(target);
                Renderer render = target.GetComponent<Renderer>();
                if (render != null)
                {
                    render.material.color = color;
                    _translucentList.Remove(target);
                }
            }
        }

        /// <summary>
        /// A collider whose name lacks "_player" is first tried as touch damage, which consumes the
        /// event. Contacts with no "_player" object on either side are ignored. While an NPC click
        /// is being walked to nothing else happens, since arrival is handled by the walk-end
        /// callback. Otherwise a joystick-driven hero touching a pushable NPC walks to a push
        /// point, and every other case ends in TriggerNpc.
        /// </summary>
        public void OnTriggerEnter2D(Collider2D coll, Transform target)
        {           
            if (Hero == null)
            {
                return;
            }

            if (!coll.name.Contains("_player"))
            {
                if (DamageManager.Instance.TouchDamage(coll.transform, target.transform))
                {
                    return;
                }
            }

            if (coll.gameObject.name.IndexOf("_player") < 0 && target.gameObject.name.IndexOf("_player") < 0)
            {
                return;
            }

            if (_searchPathData.clickType == SearchPathClickType.Npc)
            {
            }
            else
            {
                if (MyLeftJoystick.Instance.IsStart)
                {
                    if (coll != null && coll.name == Hero.Transform.name)
                    {
                        CommonData commonData = null;
                        NpcItem npcItem = null;
                        bool isBaseSceneSpine = false;
                        string cNpcName = target.name;
                        // The touched object is resolved as a spine by name first; if none
                        // matches, its name is parsed as a server uid and looked up as a map item.
                        BaseSceneSpine cSpine = GetSpineByName<BaseSceneSpine>(cNpcName);
                        if (cSpine == null)
                        {
                            uint cServerUid = StringUtil.StringToUint(cNpcName);
                            MapObjectBase mapObj = MapItemsManager.Instance.GetSceneItemByUid(cServerUid);
                            if (mapObj != null)
                            {
                                commonData = mapObj.CommonData;
                                npcItem = TableManager.GetInstance().GetNpcDataByKey(commonData.tableID);
                            }
                        }
                        else
                        {
                            commonData = cSpine.NpcData;
                            npcItem = cSpine.NpcItem;
                            isBaseSceneSpine = true;
                        }

                        if (commonData != null && npcItem != null)
                        {
                            float rate1 = 0;
                            // Only units of type Npc with a moveSpeedRate above 0 can be pushed;
                            // everything else falls through to TriggerNpc.
                            if (commonData.npcType == SceneObjectType.Npc)
                            {
                                rate1 = StringUtil.StringToFloat(npcItem.moveSpeedRate);
                            }

                            if (rate1 > 0)
                            {
                                // Touching again while a push is running stops the push instead of
                                // starting a new one.
                                if (PushboxManager.Instance.IsPush)
                                {
                                    //如果已经在推动中则不需要在推的判断了
                                    PushboxManager.Instance.StopPush();
                                    return;
                                }

                                // GetPushPoint may set PushboxManager.tempShouldPush through the
                                // ref; a zero result means there is no push point, and a point on
                                // an unwalkable cell also cancels the push.
                                Vector2 pos = Scene.GetPushPoint.GetPoint(npcItem, Hero, target, isBaseSceneSpine, ref PushboxManager.Instance.tempShouldPush);
                                if (pos != Vector2.zero)
                                {
                                    Vector2 gridPos = Vector2.zero;
                                    PositionUtil.WorldPositionToGrid(pos, ref gridPos);
                                    if (!AStarUtil.AStar.Instance.IsWalkable(gridPos))
                                    {
                                        return;
                                    }

                                    Hero.InterruptWalk();
                                    Hero.CurrBehaviorStatus = BehaviorStatus.SearchPosPushBox;
                                    SendToServerRoad(pos);
                                    // The push starts only if the hero is still in
                                    // SearchPosPushBox when the push point is reached;
                                    // tempShouldPush is reset either way.
                                    Hero.RegisterWalkEndCallback(pos, (ddd) =>
                                    {
                                        if (Hero.CurrBehaviorStatus == BehaviorStatus.SearchPosPushBox)//要求这时候还在寻找推的位置
                                        {
                                            if (target != null)
                                            {
                                                Hero.Move.ChangeDirection(target.position.x);
                                                PushboxManager.Instance.StartPush(commonData.serverUid);
                                            }
                                        }
                                        //遍历推动完成应还原不推动
                                        PushboxManager.Instance.tempShouldPush = PushboxManager.ShouldPush.None;
                                    });
                                    return;
                                }
                            }
                        }
                    }
                }
                TriggerNpc(target, coll);
            }
        }

        /// <summary>
        /// Only names containing "_player" are searched, and the first player with that exact
        /// GameObjectName is returned; any other name is logged as an error.
        /// </summary>
        public Player GetPlayerByGameObjectName(string name)
        {
            if (name.Contains("_player"))
            {
                int max = players.Count;
                for (int i = 0; i < max; ++i)
                {
                    Player player = players[i];
                    if (player.GameObjectName == name)
                    {
                        return player;
                    }
                }
            }
            else
            {
                Debuger.LogError("玩家名字错误");
            }

            return null;
        }

        /// <summary>
        /// The main character is matched by its charid without scanning the list. The backward scan
        /// also removes players that have no NPC data, so calling this can shrink players.
        /// </summary>
        public Player GetPlayerByUserId(uint userId)
        {
            if (Util.MainCharacterModel.MainCharacterData.charid == userId)
            {
                return _hero;
            }
            int max = players.Count;
            for (int i = max - 1; i >= 0; --i)
            {
                Player player = players[i];
                if (player.NpcData == null)
                {
                    players.Remove(player);
                }
                else if (player.NpcData.userId == userId)
                {
                    return player;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first spine with that exact name, or null if none; `as T` makes a spine of a
        /// different type come back as null rather than throwing.
        /// </summary>
        public T GetSpineByName<T>(string name)
            where T : BaseSceneSpine
        {
            int max = spines.Count;
            for (int i = 0; i < max; ++i)
            {
                BaseSceneSpine spine = spines[i];
                if (spine.GameObjectName == name)
                {
                    return spine as T;
                }
            }
            return null;
        }

        public InteractionSceneSpine GetInteractionSpineByName(string name)
        {
            InteractionSceneSpine so = GetSpineByName<InteractionSceneSpine>(name);
            return so;
        }

        /// <summary>
        /// Scans backwards and removes spines without NPC data as it goes; a spine of the wrong
        /// type also comes back as null.
        /// </summary>
        public T GetSpineByServerUid<T>(uint serverUid)
            where T : BaseSceneSpine
        {
            int max = spines.Count;
            for (int i = max - 1; i >= 0; --i)
            {
                BaseSceneSpine spine = spines[i];
                if (spine.NpcData != null)
                {
                    if (spine.NpcData.serverUid == serverUid)
                    {
                        return spine as T;
                    }
                }
                else
                {
                    spines.RemoveAt(i);
                }
            }
            return null;
        }

        public InteractionSceneSpine GetInteractionSpineByUid(uint serverUid)
        {
            InteractionSceneSpine so = GetSpineByServerUid<InteractionSceneSpine>(serverUid);
            return so;
        }

        /// <summary>
        /// Reads NpcData on every spine without a null check, unlike GetSpineByServerUid.
        /// </summary>
        public bool IsExistServerUid(uint uid)
        {
            int max = spines.Count;
            for (int i = 0; i < max; ++i)
            {
                BaseSceneSpine spine = spines[i];
                if (spine.NpcData.serverUid == uid)
                {
                    return true;
                }
            }
            return false;
        }

        public void CameraFollowImmediatelyMove()
        {
            CameraFollow.SetPos(false);
        }

        /// <summary>
        /// A stored install value of 1 means other players are hidden; any other value shows them.
        /// </summary>
        public void ControlOtherPlayer()
        {
            bool shouldHideOtherPlayer = (LocalStorage.GetInstallValue(LocalStorage.InstallField.NormalPlayerIsShow)) == 1;
            HideOtherPlayer(shouldHideOtherPlayer);
        }

        /// <summary>
        /// Stores the choice for players created later and applies it to every current player
        /// except the main character.
        /// </summary>
        public void HideOtherPlayer(bool isHide)
        {
            _isHideOtherPlayer = isHide;
            int max = players.Count;

            if (_isHideOtherPlayer)
            {
                for (int i = 0; i < max; ++i)
                {
                    Player player = players[i];
                    if (!player.IsMainCharacter)
                    {
                        player.Hide();
                    }
                }
            }
            else
            {
                for (int i = 0; i < max; ++i)
                {
                    Player player = players[i];
                    if (!player.IsMainCharacter)
                    {
                        player.Show();
                    }
                }
            }
        }

        /// <summary>
        /// The player is added to players before its prefab loads, and stays in the list even when
        /// loading fails and null is returned. For the main character it becomes _hero and the
        /// camera target, and its cloth value comes from attribute 139; other players use the
        /// collar value from their data and are hidden if hiding is on. A companion follower is
        /// added, the suit is applied, and outside a home vehicle use is checked.
        /// </summary>
        public Player CreatePlayer(NPCData npcData)
        {
            Player player = new Player();
            player.SetNpcData(npcData);
            players.Add(player);
            bool isLoadPrefabSucceed = player.LoadPrefab();
            if (!isLoadPrefabSucceed)
            {
                return null;
            }
            int visualCloth = 0;
            if (npcData.isMainCharacter)
            {
                visualCloth = (int)Utils.Util.MainCharacterData.getAttr(139);
                _hero = player;
                CameraFollow.SetTarget(ref _hero);
            }
            else
            {
                visualCloth = (int)npcData.colar;
                if (_isHideOtherPlayer)
                {
                    player.Hide();
                }
            }

            //控制view和脖右到时候也要刷一下  脖右主角直接生成，有时候要UPdate刷新
            NoNoManager.Instance.AddNonoFollow(player);
            if (player != null && player.SkeletonAnimation != null && npcData != null)
            {
                SuitManager.Instance.UpdatePlayerSuit(player.SkeletonAnimation, npcData.equipList, visualCloth);
            }

            //处理主角使用飞机
            if (Util.MapMgr.CurrMapType != MapManager.MapType.Home)
            {
                if (player != null)
                {
                    VechileManager.Instance.CheckIsUseVechile(player);
                }
            }
            return player;
        }

        /// <summary>
        /// Adds to spines before loading, so even a failed load leaves the pet listed; the load
        /// result is not used.
        /// </summary>
        public void CreatePet(NPCData npcData)
        {
            Pet pet = new Pet();
            pet.SetNpcData(npcData);
            spines.Add(pet);
            bool isLoadPrefabSucceed = pet.LoadPrefab();
        }

        public void CreateInteraction(NPCData npcData)
        {
            InteractionSceneSpine spine = new InteractionSceneSpine();
            spine.SetNpcData(npcData);
            spines.Add(spine);
            bool isLoadPrefabSucceed = spine.LoadPrefab();
        }

        public void CreateWalkInteraction(NPCData npcData)
        {
            WalkInteractionSceneSpine spine = new WalkInteractionSceneSpine();
            spine.SetNpcData(npcData);
            spines.Add(spine);
            bool isLoadPrefabSucceed = spine.LoadPrefab();
        }

        /// <summary>
        /// Unlike the other create methods, the spine is not added to spines, so Update never ticks
        /// it and no lookup finds it.
        /// </summary>
        public void CreateBaseSceneSpine(NPCData npcData)
        {
            BaseSceneSpine spine = new BaseSceneSpine();
            spine.SetNpcData(npcData);
            bool isLoadPrefabSucceed = spine.LoadPrefab();
        }

        /// <summary>
        /// Null entries met during the backward scan are removed. Only the first non-hero match is
        /// removed, and the hero is never removed here.
        /// </summary>
        public void RemovePlayerByUserId(uint userId)
        {
            int max = players.Count;
            for (int i = max - 1; i >= 0; --i)
            {
                Player player = players[i];

                if (player == null)
                {
                    players.RemoveAt(i);
                    continue;
                }
                if (player.NpcData.userId == userId && !player.IsMainCharacter)
                {
                    RemovePlayer(player);
                    break;
                }
            }
        }

        /// <summary>
        /// Stops at the first non-hero match, so the index shift caused by RemovePlayer never
        /// reaches the loop.
        /// </summary>
        public void RemovePlayerByGameObjectName(string name)
        {
            int max = players.Count;
            for (int i = 0; i < max; ++i)
            {
                Player player = players[i];

                if (player.GameObjectName == name && !player.IsMainCharacter)
                {
                    RemovePlayer(player);
                    break;
                }
            }
        }

        /// <summary>
        /// Name lookup plus removal; an unknown name is only logged.
        /// </summary>
        public void RemoveSpine(string onlyID)
        {
            BaseSceneSpine spine = GetSpineByName<BaseSceneSpine>(onlyID);
            if (spine != null)
            {
                RemoveSpine(spine);
            }
            else 
            {
                Debuger.LogError("spine动画找不到id：" + onlyID);
            }

        }

        /// <summary>
        /// Removes the spine from the list first, then destroys it unless it is already destroyed.
        /// </summary>
        public void RemoveSpine(BaseSceneSpine spine)
        {
            if (spine != null)
            {
                spines.Remove(spine);

                if (!spine.IsDestroy)
                {
                    spine.Destroy();
                }
                spine = null;
            }
        }

        /// <summary>
        /// Destroys the player unless it is already destroyed, then removes it from players.
        /// </summary>
        public void RemovePlayer(Player player)
        {
            if (player != null)
            {
                if (!player.IsDestroy)
                {
                    player.Destroy();
                }
                players.Remove(player);
                player = null;
            }
        }

        /// <summary>
        /// 判断玩家是否在目标点某范围内
        /// </summary>
        public List<string> CheckPlayerDistance(Vector3 targetPos, float distance, bool isLarger, bool containSelf = false, SceneObjectType sceneType = SceneObjectType.PLAYER)
        {
            List<string> tempPlayer = new List<string>();
            int max = spines.Count;
            for (int i = 0; i < max; ++i)
            {
                BaseSceneSpine spine = spines[i];
                if (spine.NpcData.npcType == sceneType)
                {
                    if ((isLarger && Vector3.Distance(spine.Position, targetPos) > distance) || (!isLarger && Vector3.Distance(spine.Position, targetPos) < distance))
                    {
                        tempPlayer.Add(spine.GameObjectName);
                    }
                }
            }
            max = players.Count;
            for (int i = 0; i < max; ++i)
            {
                Player player = players[i];
                if (!containSelf && player.IsMainCharacter)
                {
                    continue;
                }
                if (player.NpcData.npcType == sceneType)
                {
                    if ((isLarger && Vector3.Distance(player.Position, targetPos) > distance) || (!isLarger && Vector3.Distance(player.Position, targetPos) < distance))
                    {
                        tempPlayer.Add(player.GameObjectName);
                    }
                }
            }

            return tempPlayer;
        }

        /// <summary>
        /// A default initPos of (0,0) is replaced by the hero's position, so the origin itself
        /// cannot be requested. It keeps the closest non-player spine strictly nearer than
        /// maxDistance that passes the optional Lua predicate: with spines at 30 and 80 and
        /// maxDistance 100, the one at 30 wins, and if the predicate rejects it, the one at 80
        /// wins.
        /// </summary>
        public GameObject GetNearestSpine(LuaFunction condition = null, Vector2 initPos = default(Vector2), float maxDistance = 100)
        {
            if (initPos == default(Vector2))
            {
                initPos = _hero.Position;
            }
            BaseSceneSpine result = null;
            int max = spines.Count;
            float leastDistance = maxDistance;
            for (int i = 0; i < max; i++)
            {
                BaseSceneSpine sceneSpine = spines[i];
                float distance = Vector2.Distance(initPos, sceneSpine.Position);
                if (sceneSpine.NpcData.npcType != SceneObjectType.PLAYER && distance < leastDistance)
                {
                    if (condition == null || condition.Invoke<BaseSceneSpine, bool>(sceneSpine))
                    {
                        leastDistance = distance;
                        result = sceneSpine;
                    }
                }
            }

            if (result == null)
            {
                return null;
            }
            return result.Transform.gameObject;
        }

        /// <summary>
        /// Takes the nearby fallen items from MapItemsManager and closes the gate. Items owned by
        /// the hero or by nobody (owner 0) fly to the hero, raised by OffsetY, and shrink to zero
        /// over 0.4 s. After 400 ms the gate reopens and each of those items that still exists is
        /// picked up. Items owned by others stay in the batch and are skipped both times.
        /// </summary>
        private void TryAutoPickUp()
        {
            if (_isCanAutoPickUp)
            {
                List<MapObjectBase> items = MapItemsManager.Instance.GetAutoPickUpNearFallItem();
                int count = items.Count;

                if (count > 0)
                {
                    _isCanAutoPickUp = false;
                    for (int i = 0; i < count; i++)
                    {
                        MapObjectBase itemBase = items[i];

                        if (itemBase.CommonData.ownerUserId == _hero.NpcData.userId || itemBase.CommonData.ownerUserId == 0)
                        {
                            Vector2 heroPosition = _hero.Position;
                            heroPosition.y += _hero.OffsetY;
                            itemBase.Transform.DOMove(heroPosition, 0.4f);
                            itemBase.Transform.DOScale(0, 0.4f);
                        }
                    }
                    Util.TimerMgr.SetTimeout(WAIT_PICKUP_COMPLETE, 400, (data) =>
                    {
                        _isCanAutoPickUp = true;

                        for (int j = 0; j < count; j++)
                        {
                            MapObjectBase itemBase = items[j];
                            if (!itemBase.IsDestroy)
                            {
                                if (itemBase.CommonData.ownerUserId == _hero.NpcData.userId || itemBase.CommonData.ownerUserId == 0)
                                {
                                    MapItemsManager.Instance.PickUp(itemBase.CommonData.serverUid);
                                }
                            }
                        }
                    });
                }
            }
        }


        /// <summary>
        /// Does nothing until map resources are complete. Both lists are walked backwards so
        /// removal is harmless, and hidden entries are skipped. Spines that are not walking units
        /// and are not in the camera are skipped before the destroy check, so they are neither
        /// ticked nor removed here. Then auto pickup, the A* screen window, vehicle events and the
        /// bubble, tree-cutting and tolerance managers run.
        /// </summary>
        public void Update(float delta)
        {
            if (Utils.Util.MapMgr.EnterState != MapManager.CurrEnterState.ResourceComplte)
            {
                return;
            }
            int max = spines.Count;
            for (int i = max - 1; i >= 0; --i)
            {
                BaseSceneSpine spine = spines[i];

                if (spine == null || spine.IsHide)
                {
                    continue;
                }
                WalkInteractionSceneSpine walk = spine as WalkInteractionSceneSpine;

                //怪物进入镜头才显示
                if (walk == null && !spine.CommonData.isShoingInCamera)
                    continue;

                if (spine.IsDestroy)
                {
                    RemoveSpine(spine);
                }
                else
                {
                    spine.OnFrameUpDate(delta);
                }
            }
            max = players.Count;
            for (int i = max - 1; i >= 0; --i)
            {
                Player player = players[i];

                if (player == null || player.IsHide)
                {
                    continue;
                }

                if (player.IsDestroy)
                {
                    RemovePlayer(player);
                }
                else
                {
                    player.OnFrameUpDate(delta);
                }
            }

            TryAutoPickUp();
            if (_hero != null)
            {
                AStarUtil.AStar.Instance.UpdateScreenSize(_hero.CurrentGrid);
                VechileManager.Instance.HandleVechileEvent(_hero);
            }

            BubbleManager.Instance.Update(delta);
            CutTreeManager.Instance.Update(delta);
            ToleranceManager.Instance.Update(delta);
        }

        /// <summary>
        /// For the main character both MainCharacterData.hp and the player's NPC data hp change,
        /// and the UI hp is refreshed. A loss that reaches 0 or below ends automatic collection and
        /// runs HeroDeath. Otherwise integer percent is checked: hp 39 of maxHp 200 gives 3900 /
        /// 200 = 19, below 20, so effect 63 is added under the camera parent.
        /// </summary>
        public void ChangePlayerHp(uint userId, int hpChange)
        {
            Player player = GetPlayerByUserId(userId);
            if (player != null)
            {
                NPCData data = player.NpcData;
                if (data.isMainCharacter)
                {
                    Util.MainCharacterModel.MainCharacterData.hp += hpChange;
                    SetHeroHp();
                    if (hpChange < 0)
                    {
                        if (Utils.Util.MainCharacterModel.MainCharacterData.hp <= 0)
                        {
                            if (Utils.Util.MapMgr.SceneShowing.AutomaticCollection)
                            {
                                Utils.Util.MapMgr.SceneShowing.AutomaticCollectionIsOver = true;
                                Util.LuaMgr.GetLuaFunction("MainPanelCtrl.CollectIng").Call();
                            }
                            HeroDeath.Instance.Execute();
                        }
                        else
                        {

                            int hpPercent = Utils.Util.MainCharacterModel.MainCharacterData.hp * 100 / Utils.Util.MainCharacterModel.MainCharacterData.maxHp;
                            if (hpPercent < 20)
                            {
                                Utils.EffectUtil.AddEffect(63, Utils.Util.MapMgr.CameraParent);
                            }
                        }
                    }
                }
                data.hp += hpChange;
                HUDManager.Instance.HpChange(player.NpcData, player.Transform, player.OffsetY, hpChange);
            }
        }

        public void SetHeroHp()
        {
            Util.LuaMgr.GetLuaFunction("MainPanelCtrl.SetHp").Call(Util.MainCharacterModel.MainCharacterData.hp);
        }

        /// <summary>
        /// Only spines of type InteractionSceneSpine found by server uid are changed; an unknown
        /// uid changes nothing.
        /// </summary>
        public void ChangeSpineHp(uint uid, int hpChange)
        {
            //hp改变时，去spine表
            InteractionSceneSpine spine = GetSpineByServerUid<InteractionSceneSpine>(uid);
            if (spine != null)
            {
                spine.NpcData.hp += hpChange;
                HUDManager.Instance.HpChange(spine.NpcData, spine.Transform, spine.OffsetY, hpChange);
            }
        }

        /// <summary>
        /// Looks the uid up among spines, not players, and changes the name only when the spine has
        /// a Transform.
        /// </summary>
        public void ChangePlayerNameText(uint uid, string nick)
        {
            InteractionSceneSpine spine = GetSpineByServerUid<InteractionSceneSpine>(uid);
            if (spine != null)
            {
                if (spine.Transform != null)
                {
                    spine.NpcData.name = nick;
                    HUDManager.Instance.ResetNameHudText(spine.Transform, nick);
                }
            }
        }

        /// <summary>
        /// The change is added to the current speed, and a following pet is set to the new hero
        /// speed plus PET_FOLLOE_ADD_SPEED.
        /// </summary>
        public void ChangePlayerSpeed(uint userId, float speedChange)
        {
            Player player = GetPlayerByUserId(userId);
            if (player != null && player.NpcData != null)
            {
                if (player.Move != null)
                {
                    player.Move.Speed += speedChange;
                }
                if (player.PetFollow != null && player.PetFollow.Move != null)
                {
                    player.PetFollow.Move.Speed = player.Move.Speed + ConstDefine.AppConst.PET_FOLLOE_ADD_SPEED;
                }
            }
        }

        /// <summary>
        /// Only walking spines have a Move, so other spine types with this uid are ignored.
        /// </summary>
        public void ChangeSpineSpeed(uint uid, float speedChange)
        {
            WalkInteractionSceneSpine spine = GetSpineByServerUid<WalkInteractionSceneSpine>(uid);
            if (spine != null)
            {
                spine.Move.Speed += speedChange;
            }
        }

        //回家园
        public void HeroToHome()
        {
            //判断通关状态
            GlobalSetItem gsi = TableManager.GetInstance().GetGlobalSetDataByKey(184);
            if (gsi != null)
            {
                int questID = StringUtil.StringToInt(gsi.name);
                bool isComplete = Util.LuaMgr.GetLuaFunction("QuestManager.GetQuestIsComplete").Invoke<int, bool>(questID);
                if (isComplete == false)
                {
                    if (Util.HomeMgr.IsOnOneSelfHome)
                    {
                        Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(gsi.desc);
                        return;
                    }
                }
            }

            _hero.InterruptWalk();

            Util.UIMgr.AddUIShowedEvent(DoHeroToHome);
            Util.SetLoadingProgress(0, 0, 100, 0);
        }

        private void DoHeroToHome(string ctrlName)
        {
            // Reacts only to the loading panel and unsubscribes first, so the switch runs once per
            // HeroToHome call.
            if (ctrlName == "LoadingPanelCtrl")
            {
                Util.UIMgr.RemoveUIShowedEvent(DoHeroToHome);
                Util.HomeMgr.Clear();
                Util.HomeMgr.SendSwitchHomeMsg();
                Util.AudioMgr.StopBgmSlow();

                HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranCliRecvScLoginSrvSucc, shareproto.new_tran_const_t.kNewTranModeNewPlayer);
            }
        }

        /// <summary>
        /// Places the hero at the home start point and pins the camera at the origin with following
        /// turned off.
        /// </summary>
        public void GetIntoHome()
        {
            _hero.Position = Util.HomeMgr.PlayerStartPoint;
            _hero.Show();
            CameraFollow.IsFollow = false;
            CameraFollow.transform.position = Vector3.zero;
        }

        /// <summary>
        /// Same pattern as HeroToHome: interrupt the walk, subscribe to the loading panel, then
        /// show loading.
        /// </summary>
        public void HeroLeaveHome()
        {
            _hero.InterruptWalk();
            Util.UIMgr.AddUIShowedEvent(DoHeroLeaveHome);
            Util.SetLoadingProgress(0, 0, 100, 0);
        }

        private void DoHeroLeaveHome(string ctrlName)
        {
            // Resets the home host, the own-home flag and the home status before clearing the home
            // and entering the main city.
            if (ctrlName == "LoadingPanelCtrl")
            {
                Util.UIMgr.RemoveUIShowedEvent(DoHeroLeaveHome);
                Util.HomeMgr.HostId = 0;
                Util.HomeMgr.IsOnOneSelfHome = true;
                Util.HomeMgr.CurrHomeStatus = HomeManager.HomeStatus.Exit;
                Util.HomeMgr.Clear();
                Util.EnterMainCity();

                HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSrvCreateRoleSucc, shareproto.new_tran_const_t.kNewTranModeNewPlayer);
            }
        }

        public bool IsPetFollowByName(string name)
        {
            if (name.Contains("_pet_follow"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only when the hero carries pet data whose catch_time equals catchTime.
        /// </summary>
        public bool IsPetFollowByCatchTime(uint catchTime)
        {
            bool answer = false;
            if (Hero != null && Hero.NpcData.petData != null)
            {
                if (Hero.NpcData.petData.catch_time == catchTime)
                {
                    answer = true;
                }
            }
            return answer;
        }

        public bool IsPlayerByName(string name)
        {
            if (name.Contains("_player"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// isShield 0 plays the await animation and any other value turns it off; every
        /// InteractionSceneSpine with an Action is forced back into its await action.
        /// </summary>
        public void ShieldSpineAwate(int isShield)
        {
            if (spines != null)
            {
                for (int i = 0, max = spines.Count; i < max; ++i)
                {
                    BaseSceneSpine spine = spines[i];
                    InteractionSceneSpine tmpSpine = spine as InteractionSceneSpine;
                    if (tmpSpine != null)
                    {
                        if (tmpSpine.Action != null)
                        {
                            tmpSpine.SkeletonAnimation.IsPlayAwit = isShield == 0 ? true : false;
                            tmpSpine.Action.IsForced = true;
                            tmpSpine.Action.ExecuteAwaitAction();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the button for later isPointerDown resets and connects click, long-press charge
        /// and charged release to ClickJump, LongPress and LongPressJump. It must run before the
        /// jump handlers or GenerateTipEffect use JumpGameObj.
        /// </summary>
        public void JumpEventBind(GameObject obj)
        {
            JumpGameObj = obj;
            LongPressOrClickEventTrigger.Get(obj).onClick = ClickJump;
            LongPressOrClickEventTrigger.Get(obj).OnStorageCapacityLongPress = LongPress;
            LongPressOrClickEventTrigger.Get(obj).OnStorageCapacityClickUp = LongPressJump;
        }

        /// <summary>
        /// Creates the five jump-tip effects: three under the jump button and two under the
        /// joystick's direction tip. The arrows are offset upward by 30 and 95, and the direction
        /// effect starts inactive until DiretionTip shows it during a charge.
        /// </summary>
        public void GenerateTipEffect()
        {
            EffectUtil.AddEffect(1515, JumpGameObj.transform, (go) =>
            {
                JumpEffect = go;
            }, false, "0", null, 0);
            EffectUtil.AddEffect(1517, JumpGameObj.transform, (go) =>
            {
                JumpArrowEffect = go;
                JumpArrowEffect.transform.localPosition = new Vector3(0, 30, 0);
            }, false, "0",null,0);
            EffectUtil.AddEffect(1516, MyLeftJoystick.Instance.GoJumpDirectionTip.transform, (go) =>
            {
                XuLiEffect = go;
            }, false, "0", null, 0);
            EffectUtil.AddEffect(1517, MyLeftJoystick.Instance.GoJumpDirectionTip.transform, (go) =>
            {
                XuLiArrowEffect = go;
                XuLiArrowEffect.transform.localPosition = new Vector3(0, 95, 0);
            },false, "0",null,0);
            EffectUtil.AddEffect(1518, JumpGameObj.transform, (go) => 
            {
                DirectionEffect = go;
                DirectionEffect.SetActive(false);
            },false, "0",null,0);
        }

        /// <summary>
        /// True while the hero has no action or is in its await action.
        /// </summary>
        public bool HeroIsAwait()
        {
            if (Utils.Util.PlayerMgr.Hero.CurrActionStatus == InteractionSceneSpine.ActionStatus.None || Utils.Util.PlayerMgr.Hero.CurrActionStatus == InteractionSceneSpine.ActionStatus.Await)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Refused while a held unit blocks jumping, during a pickup, on a vehicle or mid-jump.
        /// While walking, the landing point is hero + direction * distance * time from entries 85
        /// and 83; with "3", "0.5" and direction (1,0) it lies 1.5 to the right. A parabola tween
        /// moves the hero, and only a walkAble landing tile sets the position, syncs it and clears
        /// JumpBorn. Standing, the screen locks, a type-2 jump is sent and the hero is unlocked
        /// after 1000 ms.
        /// </summary>
        public void ClickJump(GameObject obj)
        {
            if (HoldJump())
            {
                return;
            }
            if(_hero.CurrBehaviorStatus != BehaviorStatus.None )
            {
                Util.MapMgr.SceneShowing.ReLockSelect();
            }
            if (MapItemsManager.Instance.IsOnPickUp || (_hero.VechileData != null && _hero.VechileData.IsOnVechile) ||JumpBorn)
            {
                return;
            }
            if (Util.AutoWalkMgr.AutoWalk)
            {
                Util.LuaMgr.GetLuaFunction("AutoWalkManager.InterruptAutoWalk").Call();
            }

            JumpBorn = true;
            //走动时点击跳跃
            if (_hero.CurrActionStatus == InteractionSceneSpine.ActionStatus.Walk)
            {
                Vector3 vMove = Vector3.zero;
                // With the joystick held the current move velocity is the direction; otherwise the
                // direction points toward JumpPosition.
                if (_hero.JoystikeDown)
                {
                    vMove = new Vector3(_hero.Move.VMove.x, _hero.Move.VMove.y, 0);
                }

                _hero.InterruptWalk();

                //播发动作
                string action_name = TableManager.GetInstance().GetGlobalSetDataByKey(82).name;
                _hero.Action.ExecuteAction(action_name);
                //位移
                string time = TableManager.GetInstance().GetGlobalSetDataByKey(83).name;
                string distance = TableManager.GetInstance().GetGlobalSetDataByKey(85).name;

                Vector3 pos = Vector3.zero;
                if (_hero.JoystikeDown)
                {
                    pos = _hero.Transform.position + vMove * StringUtil.StringToFloat(distance) * StringUtil.StringToFloat(time);
                    SyncPlayerJump(1, vMove.x, vMove.y, 0, _hero.Transform.position);
                }
                else
                {
                    Vector3 tempTarget = JumpPosition - _hero.Transform.position;
                    tempTarget.Normalize();
                    pos = _hero.Transform.position + tempTarget * StringUtil.StringToFloat(distance) * StringUtil.StringToFloat(time);
                    SyncPlayerJump(1, tempTarget.x, tempTarget.y, 0, _hero.Transform.position);
                }
                MoveShadow(_hero.GetTimeByActoin(action_name), _hero.Transform.position, pos);
                BeforeJumpPos = _hero.Transform.position;
                TweenUtil.ParabolaMove(_hero.Transform.gameObject, _hero.GetTimeByActoin(action_name), 1, _hero.Transform.position, pos, false, (temp) =>
                {
                    Vector2 CurrentGrid = Vector2.zero;
                    PositionUtil.WorldPositionToGrid(pos, ref CurrentGrid);
                    // PlayerJumpEffect also starts the revert when the landing cell is unwalkable,
                    // and that revert is what clears JumpBorn in that case.
                    PlayerJumpEffect(CurrentGrid);

                    if (DataManager.TableManager.GetInstance().GetMapPathDataByKey(AStarUtil.AStar.Instance.PathNodeType(CurrentGrid)).walkAble == 1)
                    {
                        _hero.Position = pos;
                        SyncPlayerPos(_hero, player_move_reason_t.player_move_reason_jump);
                        JumpBorn = false;
                    }

                    LongPressOrClickEventTrigger.Get(JumpGameObj).isPointerDown = false;
                });
            }
            //站立、等待状态下点击跳跃
            else
            {
                Util.LockScreen(true, "PlayerManager.ClickJump", false);
                string action_name = TableManager.GetInstance().GetGlobalSetDataByKey(82).name;
                _hero.Action.ExecuteAction(action_name);

                SyncPlayerJump(2, 0, 0, 0, _hero.Transform.position);

                Util.TimerMgr.SetTimeout("ClickJump", 1000, (args)=>
                {
                    JumpBorn = false;
                    PlayerJumpEffect(_hero.CurrentGrid);
                    Util.LockScreen(false, "PlayerManager.ClickJump", true);
                });
            }
        }

        /// <summary>
        /// Called again and again while the button is held, with Energy from 0 to 100. The first
        /// call starts charging: it clears JumpDir, shows the direction tip, plays the charge
        /// action from entry 81, sets a left or right direction on horizontal-only tiles (jumpType
        /// 2) and shows the charge HUD. Later calls only set the bar fill, so Energy 40 gives 0.4.
        /// </summary>
        public void LongPress(GameObject obj,float Energy)
        {
            if (!HoldJumpLongPressTip && HoldJump())
            {
                HoldJumpLongPressTip = true;
            }
            if (_hero.CurrBehaviorStatus != BehaviorStatus.None)
            {
                Util.MapMgr.SceneShowing.ReLockSelect();
            }
            if (MapItemsManager.Instance.IsOnPickUp || (_hero.VechileData != null && _hero.VechileData.IsOnVechile)  || HoldJumpLongPressTip)
            {
                return;
            }
            if(!b_longPress)
            {
                JumpBorn = true;
                JumpDir = Vector2.zero;
                MyLeftJoystick.Instance.GoJumpDirectionTip.SetActive(true);
                b_longPress = true;
                _hero.Move._storageCapacity = true;
                //播放聚气动作 
                string actionName = TableManager.GetInstance().GetGlobalSetDataByKey(81).name;
                _hero.Action.ExecuteAction(actionName);
                //判断地图
                uint CurrentPathType = AStarUtil.AStar.Instance.PathNodeType(_hero.CurrentGrid);

                DataManager.MapPathItem PathItem = DataManager.TableManager.GetInstance().GetMapPathDataByKey(CurrentPathType);
                if (PathItem.jumpType == 2)
                {
                    if (_hero.Move.Direction == ConstDefine.PlayerConst.Direction.left)
                    {
                        DiretionTip(Vector2.left);
                    }
                    if(_hero.Move.Direction == ConstDefine.PlayerConst.Direction.right)
                    {
                        DiretionTip(Vector2.right);
                    }
                }
                PlayerJumpEffect(_hero.CurrentGrid);
                //显示聚气条
                if (PrefabHUDManager.Instance.GetHud("hud_SeerJumpHud") != null)
                {
                    PrefabHUDManager.Instance.GetHud("hud_SeerJumpHud").GetComponent<RectTransform>().position = PositionUtil.SceneCameraPositonToUICameraPosition(_hero.Transform.position);

                    PrefabHUDManager.Instance.GetHud("hud_SeerJumpHud").SetActive(true);
                }
                else
                {
                    PrefabHUDManager.Instance.AddHud("hud_SeerJumpHud", "SeerJumpHud", goHud =>
                    {
                        goHud.transform.localScale = Vector3.one;
                        goHud.transform.localPosition = Vector3.zero;
                        goHud.GetComponent<RectTransform>().position = PositionUtil.SceneCameraPositonToUICameraPosition(_hero.Transform.position);
                    });
                }
            }
            else
            {
                GameObject go = PrefabHUDManager.Instance.GetHud("hud_SeerJumpHud");
                if (go != null)
                {
                    go.transform.Find("#img_prograss").gameObject.GetComponent<Image>().fillAmount = Energy/100;
                }
            }
        }

        /// <summary>
        /// Stores a nonzero direction for the charged jump and shows the direction effect only
        /// while charging. LookRotation is taken and only its z and w are kept, which turns the
        /// effect about the z axis to face dir.
        /// </summary>
        public void DiretionTip(Vector2 dir)
        {
            if (DirectionEffect != null && dir != Vector2.zero)
            {
                if (!DirectionEffect.activeSelf && b_longPress)
                {
                    DirectionEffect.SetActive(true);
                }
                JumpDir = dir;
                DirectionEffect.transform.position = _hero.Transform.position;
                Quaternion qua = Quaternion.LookRotation(dir, DirectionEffect.transform.TransformDirection(Vector3.forward));
                DirectionEffect.transform.rotation = new Quaternion(0, 0, qua.z, qua.w);
            }
        }


        /// <summary>
        /// Release of a charged jump. With entry 84 "P0,P1", Power = P1 + (P0 - P1) * Energy / 100;
        /// "2,1" at Energy 50 gives 1.5. The landing is hero + direction * distance(85) * Power,
        /// left or right on jumpType-2 tiles, otherwise JumpDir, and a zero JumpDir is sent as a
        /// type-2 jump in place. After the parabola the hero dips to deviationPos and back in two
        /// 0.08 s tweens, then the landing is checked.
        /// </summary>
        public void LongPressJump(GameObject obj,float Energy)
        {
            if (null == _hero)
            {
                return;
            }

            if (HoldJumpLongPressTip)
            {
                HoldJumpLongPressTip = false;
            }

            // Without an active charge there is nothing to release; this also covers a release
            // after LongPress refused to start.
            if (!b_longPress)
            {
                return;
            }

            Util.LuaMgr.GetLuaFunction("MainPanelCtrl.ShowJumpBtn").Call(false);
            if(DirectionEffect!=null)
            {
                DirectionEffect.SetActive(false);
            }
           
            b_longPress = false;
            if (PrefabHUDManager.Instance.GetHud("hud_SeerJumpHud") != null)
            {
                PrefabHUDManager.Instance.GetHud("hud_SeerJumpHud").SetActive(false);
            }

            string action_name = TableManager.GetInstance().GetGlobalSetDataByKey(82).name;

            _hero.Action.ExecuteAction(action_name);
            string[] PowerRange = TableManager.GetInstance().GetGlobalSetDataByKey(84).name.Split(',');
            float Power   = StringUtil.StringToFloat(PowerRange[1]) + (StringUtil.StringToFloat(PowerRange[0]) - StringUtil.StringToFloat(PowerRange[1])) * (Energy / 100);
            string distance = TableManager.GetInstance().GetGlobalSetDataByKey(85).name;
            uint CurrentPathType = AStarUtil.AStar.Instance.PathNodeType(_hero.CurrentGrid);

            DataManager.MapPathItem PathItem = DataManager.TableManager.GetInstance().GetMapPathDataByKey(CurrentPathType);
            Vector3 pos = Vector3.zero;
            
            if (PathItem.jumpType == 2)
            {
                if (_hero.Move.Direction == ConstDefine.PlayerConst.Direction.left)
                {
                    pos = _hero.Transform.position + Vector3.left * StringUtil.StringToFloat(distance) * Power;
                    SyncPlayerJump(3, -1, 0, Convert.ToUInt32(Energy), _hero.Transform.position);

                }
                else if (_hero.Move.Direction == ConstDefine.PlayerConst.Direction.right)
                {
                    pos = _hero.Transform.position + Vector3.right * StringUtil.StringToFloat(distance) * Power;
                    SyncPlayerJump(3, 1, 0, Convert.ToUInt32(Energy), _hero.Transform.position);
                }
            }
            else 
            {
                pos = _hero.Transform.position + new Vector3(JumpDir.x, JumpDir.y, 0) * StringUtil.StringToFloat(distance) * Power;
                if(JumpDir.x == 0 && JumpDir.y == 0 )
                {
                    SyncPlayerJump(2, 0, 0, 0, _hero.Transform.position);
                }
                else
                {
                    SyncPlayerJump(3, JumpDir.x, JumpDir.y, Convert.ToUInt32(Energy), _hero.Transform.position);
                }
            }
 
            Vector3 deviationPos = pos;
            // Entry 80 holds ';'-separated records "pathType,effectId,yOffset"; a record matching
            // the take-off tile's type lowers deviationPos by its yOffset, and the last matching
            // record wins.
            string[] list = TableManager.GetInstance().GetGlobalSetDataByKey(80).name.Split(';');
            uint count = (uint)list.Length;
            for (int i = 0; i < count; i++)
            {
                string[] effectList = list[i].Split(',');
                if (PathItem.pathTypeId == StringUtil.StringToUint(effectList[0]))
                {
                    deviationPos = new Vector3(pos.x,pos.y - StringUtil.StringToFloat(effectList[2]),pos.z);           
                }
            }
            // The shadow slides 0.18 s longer than the parabola, so it keeps moving through the
            // two short settle tweens.
            MoveShadow(_hero.GetTimeByActoin(action_name) + 0.18f, _hero.Transform.position, pos);
            BeforeJumpPos = _hero.Transform.position;
            TweenUtil.ParabolaMove(_hero.Transform.gameObject, _hero.GetTimeByActoin(action_name), 1, _hero.Transform.position, pos, false,(temp)=> 
            {
                DG.Tweening.DOTween.To(() => _hero.Transform.position, x => _hero.Transform.position = x, deviationPos, 0.08f).OnComplete(() => 
                {
                    DG.Tweening.DOTween.To(() => _hero.Transform.position, x => _hero.Transform.position = x, pos, 0.08f).OnComplete(() => 
                    {
                        _hero.Move._storageCapacity = false;
                        
                        Vector2 CurrentGrid = Vector2.zero;
                        PositionUtil.WorldPositionToGrid(pos, ref CurrentGrid);
                        PlayerJumpEffect(CurrentGrid);
                        // Landing needs both an A*-walkable cell and a walkAble table entry;
                        // otherwise PlayerJumpEffect's revert restores the take-off point.
                        if ( AStarUtil.AStar.Instance.IsWalkable(CurrentGrid) && DataManager.TableManager.GetInstance().GetMapPathDataByKey(AStarUtil.AStar.Instance.PathNodeType(CurrentGrid)).walkAble == 1)
                        {
                            _hero.Position = pos;
                            SyncPlayerPos(_hero, player_move_reason_t.player_move_reason_jump);
                            JumpBorn = false;
                        }
                        
                        LongPressOrClickEventTrigger.Get(JumpGameObj).isPointerDown = false;
                    });
                });   
            } );
        }

        /// <summary>
        /// On the cloud and Helka planets, touching the joystick hides the jump direction tip.
        /// </summary>
        public void StartClickMyLeftJoystick()
        {
            if(MyLeftJoystick.Instance.GoJumpDirectionTip != null)
            {
                if(MapManager.Instance.IsCloudPlanet || MapManager.Instance.IsHelkaPlanet)
                {
                    MyLeftJoystick.Instance.GoJumpDirectionTip.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Adds the landing effect of every entry-80 record matching the cell's path type to the
        /// hero. On an unwalkable cell the hero blinks and then returns to BeforeJumpPos, syncs
        /// with reason jump_origin, shows the jump button and clears JumpBorn. The button is first
        /// set at once from the cell's jumpType, and the blink callback can later show it again.
        /// </summary>
        public void PlayerJumpEffect(Vector2 CurrentGrid)
        {
            uint CurrentPathType = AStarUtil.AStar.Instance.PathNodeType(CurrentGrid);

            DataManager.MapPathItem PathItem = DataManager.TableManager.GetInstance().GetMapPathDataByKey(CurrentPathType);

            string[] list = TableManager.GetInstance().GetGlobalSetDataByKey(80).name.Split(';');
            uint count = (uint)list.Length;
            for (int i = 0; i < count; i++)
            {
                string[] effectList = list[i].Split(',');
                if (PathItem.pathTypeId == StringUtil.StringToUint(effectList[0]))
                {
                    EffectUtil.AddEffect(StringUtil.StringToUint(effectList[1]), Util.PlayerMgr.Hero.Transform);
                }
            }

            if (PathItem.walkAble == 0 || !AStarUtil.AStar.Instance.IsWalkable(CurrentGrid))
            {
                TweenUtil.BlinkColor(Util.PlayerMgr.Hero.Transform.gameObject, 1, 2, (go)=>
                {
                    _hero.Position = BeforeJumpPos;
                    SyncPlayerPos(_hero, player_move_reason_t.player_move_reason_jump_origin);
                    Util.LuaMgr.GetLuaFunction("MainPanelCtrl.ShowJumpBtn").Call(true);
                    JumpBorn = false;
                });
            }
            bool active = PathItem.jumpType != 0 ? true : false;
            Util.LuaMgr.GetLuaFunction("MainPanelCtrl.ShowJumpBtn").Call(active);
        }

        /// <summary>
        /// Slides the main character's shadow along the jump line when ShadowManager has one for
        /// its charid.
        /// </summary>
        public void MoveShadow(float time,Vector3 StartPos,Vector3 EndPos)
        {
            if (Util.MainCharacterModel.MainCharacterData !=null)
            {
                if ( Scene.ShadowManager.Instance.GetShadowByUidOrUserId(Util.MainCharacterModel.MainCharacterData.charid) != null)
                {
                    TweenUtil.SlipMove(Scene.ShadowManager.Instance.GetShadowByUidOrUserId(Util.MainCharacterModel.MainCharacterData.charid).trans.gameObject, time, StartPos, EndPos, Vector3.zero, null);
                }
            }   
        }

        /// <summary>
        /// Cancels a charge: shows the jump button only if the hero's tile allows jumping (a
        /// missing table entry hides it), hides the charge HUD and direction effect, and resets the
        /// charge flags and the button's pointer state.
        /// </summary>
        public void JumpRecover()
        {
            uint CurrentPathType = AStarUtil.AStar.Instance.PathNodeType(_hero.CurrentGrid);

            DataManager.MapPathItem PathItem = DataManager.TableManager.GetInstance().GetMapPathDataByKey(CurrentPathType);

            bool active = PathItem != null && PathItem.jumpType != 0 ? true : false;
            Util.LuaMgr.GetLuaFunction("MainPanelCtrl.ShowJumpBtn").Call(active);
            if (PrefabHUDManager.Instance.GetHud("hud_SeerJumpHud") != null)
            {
                if (PrefabHUDManager.Instance.GetHud("hud_SeerJumpHud").activeSelf)
                {
                    PrefabHUDManager.Instance.GetHud("hud_SeerJumpHud").SetActive(false);
                }
            }
            HoldJumpLongPressTip = false;
            b_longPress = false;
            _hero.Move._storageCapacity = false;
            LongPressOrClickEventTrigger.Get(JumpGameObj).isPointerDown = false;
            if(DirectionEffect != null)
            {
                DirectionEffect.SetActive(false);
            }
        }

        /// <summary>
        /// Turns off every jump affordance and clears JumpBorn and the charge flag when there is a
        /// hero.
        /// </summary>
        public void HideJumpBtnAndJumpDirectionTip()
        {
            if (_hero != null)
            {
                _hero.Move._storageCapacity = false;
                JumpBorn = false;
            }
            Util.LuaMgr.GetLuaFunction("MainPanelCtrl.ShowJumpBtn").Call(false);
            if (MyLeftJoystick.Instance.GoJumpDirectionTip != null)
            {
                MyLeftJoystick.Instance.GoJumpDirectionTip.SetActive(false);
            }
            if (PrefabHUDManager.Instance.GetHud("hud_SeerJumpHud") != null)
            {
                PrefabHUDManager.Instance.GetHud("hud_SeerJumpHud").SetActive(false);
            }
        }

        /// <summary>
        /// Replays another player's jump from a broadcast; the own user id is ignored. Type 1 uses
        /// time and distance from entries 83 and 85; type 3 uses the same power formula as
        /// LongPressJump with rate as the charge. Any other type only plays the action. The tween's
        /// duration argument is the distance setting.
        /// </summary>
        public void BroadcastStartJump(uint userid,uint jumptype, float rotate_x,float rotate_y,uint rate)
        {
            if (Util.MainCharacterModel.MainCharacterData.charid == userid)
            {
                return;
            }
            Player SelectPlayer = Util.PlayerMgr.GetPlayerByUserId(userid);
            if (SelectPlayer != null)
            {
                //播发动作
                string action_name = TableManager.GetInstance().GetGlobalSetDataByKey(82).name;
                SelectPlayer.Action.ExecuteAction(action_name);
                //复制 HeroJumpLogic
                float time = 0;
                float distance = 0;
                Vector3 pos = Vector3.zero;
                if(jumptype == 1)
                {
                    time = StringUtil.StringToFloat(TableManager.GetInstance().GetGlobalSetDataByKey(83).name);
                    distance = StringUtil.StringToFloat(TableManager.GetInstance().GetGlobalSetDataByKey(85).name);
                    pos = SelectPlayer.Transform.position + new Vector3(rotate_x, rotate_y,0) * distance * time;

                    DG.Tweening.Tween tween = DG.Tweening.DOTween.To(() => SelectPlayer.Transform.position, x => SelectPlayer.Transform.position = x, pos, distance);
                }
                else if(jumptype == 3)
                {
                    string[] PowerRange = TableManager.GetInstance().GetGlobalSetDataByKey(84).name.Split(',');
                    time = StringUtil.StringToFloat(PowerRange[1]) + (StringUtil.StringToFloat(PowerRange[0]) - StringUtil.StringToFloat(PowerRange[1])) * (rate / 100f);
                    distance = StringUtil.StringToFloat(TableManager.GetInstance().GetGlobalSetDataByKey(85).name);
                    pos = SelectPlayer.Transform.position + new Vector3(rotate_x, rotate_y, 0) * distance * time;
                    DG.Tweening.Tween tween = DG.Tweening.DOTween.To(() => SelectPlayer.Transform.position, x => SelectPlayer.Transform.position = x, pos,distance);
                }
            }
        }

        /// <summary>
        /// Returns true, and shows the tile's jumpTips text, when the hero holds a unit whose table
        /// ID appears in the current tile's comma-separated jumpNpc list. Only Item and Npc units
        /// give an ID; other types leave Id at 0, which then matches any list entry that converts
        /// to 0. A missing tile entry returns false.
        /// </summary>
        public bool HoldJump()
        {
            if(_hero != null)
            {
                if(_hero.GrabNpcUid != 0)
                {
                    uint CurrentPathType = AStarUtil.AStar.Instance.PathNodeType(_hero.CurrentGrid);
                    DataManager.MapPathItem pathItem = DataManager.TableManager.GetInstance().GetMapPathDataByKey(CurrentPathType);
                    if(pathItem == null)
                    {
                        return false;
                    }
                    uint Id = 0;
                    unit_data_t data = MapManager.Instance.GetServerCreateNpcDataByUid(_hero.GrabNpcUid);
                    if (data != null)
                    {
                        switch ((SceneObjectType)data.type)
                        {
                            case SceneObjectType.Item:
                                Id = data.id;
                                break;
                            case SceneObjectType.Npc:
                                Id = data.id;
                                break;
                        }
                    }
                    string[] ResID = pathItem.jumpNpc.Split(',');
                    for (int i = 0; i < ResID.Length;i++ )
                    {
                        if (StringUtil.StringToUint(ResID[i]) == Id)
                        {
                            string str = DataManager.InforTipsTable.GetInstance().GetDataByKey(pathItem.jumpTips).txt;
                            Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(str);
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }

}
