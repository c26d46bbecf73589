/*
 * Runs a player's throw of an inventory item or of a scene object, from the start call through the
 * hand animation and flight to landing and the server messages. Start fills a ThrowAttr for the
 * player and keeps it in _throwObjDic. It attaches the object to the "RPalm" bone, sends the start
 * message when the thrower is the hero, and after 500 ms plays the throw or put action. That
 * action's "throw" event reaches ThrowStateEvent and then Throw, which releases the object and
 * adds a ThrowingObjects component whose end callback is ThrowEnd. ThrowEnd settles positions,
 * sends the end message for the hero, calls the Lua callback and drops the entry. Server sync
 * messages start throws for other players, or for the hero supply the unit data that Throw waits
 * on through throwPending.
 */
using DataManager;
using LuaInterface;
using onlineproto;
using SceneUtil;
using System;
using System.Collections.Generic;
using UnityEngine;
using Utils;
using ConstDefine;

namespace Manager
{

    /// <summary>
    /// Per-player state of one throw in progress, created in Start and held in _throwObjDic until
    /// ThrowEnd removes it.
    /// </summary>
    public class ThrowAttr
    {
        public Player player;
        public GameObject throwObj;
        public float throwRadius;
        public UnityEngine.Vector2 angleVec;
        public UnityEngine.Vector3 targetPos;
        public LuaFunction callBack;
        public uint typeSprite;
        public uint id;
        public ItemItem item;
        public NpcItem npcItem;
        public grid_data_t grid;
        public bool isItem;
        /// <summary>
        /// True when the table's handNum is 1; it selects the one-handed
        /// "seerThrowOne"/"seerPutOne" actions instead of the two-handed ones.
        /// </summary>
        public bool throwOne = true;
        public string npcName;
        public DamageItem damageItem;//npc道具
        /// <summary>
        /// Unit data from the server. Throw will not release the object until it is set, and
        /// ThrowEnd uses its x and y as the resting position.
        /// </summary>
        public unit_data_t dataList;
        public uint dropEffectId;
        /// <summary>
        /// Set when the "throw" event arrives before dataList; SetHeroDataList then runs Throw as
        /// soon as the data comes in.
        /// </summary>
        public bool throwPending;
    }
    public class ThrowingObjectsManager
    {
        /// <summary>
        /// HotKey throws an item taken from an inventory grid; Scene throws an object that already
        /// exists on the map, found by its uid.
        /// </summary>
        public enum ThrowType
        {
            HotKey = 0,
            Scene = 1,
        }

        private static ThrowingObjectsManager _throwObjMgr;
        public static ThrowingObjectsManager Instance
        {
            get
            {
                if (_throwObjMgr == null)
                {
                    _throwObjMgr = new ThrowingObjectsManager();
                }

                return _throwObjMgr;
            }
        }

        /// <summary>
        /// One flag for the whole manager. Each Start call writes it and Throw reads it when the
        /// object is released, so it holds the value of the most recent Start.
        /// </summary>
        private bool IsDrag = true;
        
        public float _speed = 100f;

        /// <summary>
        /// At most one throw per player; Start drops any leftover entry for the same player before
        /// adding a new one.
        /// </summary>
        private Dictionary<Player, ThrowAttr> _throwObjDic = new Dictionary<Player, ThrowAttr>();

        /// <summary>
        /// Read by the effect-loaded callback in ThrowEnd, so the effect is placed at the value
        /// this field holds when that callback runs.
        /// </summary>
        private Vector3 EffectPos = Vector3.zero;
        public void ThrowEnd(Player player)
        {
            ThrowAttr throwAttr = null;
            _throwObjDic.TryGetValue(player, out throwAttr);
            if (throwAttr != null)
            {

                // Turns the object's 2D collider on again now that it has landed.
                var collider = throwAttr.throwObj.GetComponent<Collider2D>();
                if (collider != null)
                {
                    collider.enabled = true;
                }
                // An item throw flies a temporary sprite object made by loadSprite, and that
                // object is destroyed here. The scene object the server created for the unit is
                // moved to the dataList position instead.
                if (throwAttr.isItem)
                {
                    if(throwAttr.dataList != null)
                    {
                        GameObject gameObject = MapManager.Instance.GetGameObjectByUid(throwAttr.dataList.uid);
                        if (gameObject != null)
                        {
                            gameObject.transform.position = new Vector3(throwAttr.dataList.x, throwAttr.dataList.y, 0);
                            SpriteRenderer spriteRender = throwAttr.throwObj.GetComponent<SpriteRenderer>();
                            // Order is the maximum minus y times a multiplier, so objects lower on
                            // screen (smaller y) get a higher order and draw in front.
                            spriteRender.sortingOrder = AppConst.SORTINGORDER_MAX - (int)(throwAttr.throwObj.transform.position.y* AppConst.SORTINGORDER_MULTIPLE);
                        }
                    }
                    throwAttr.throwObj.transform.parent = null;
                    Util.SafeDestroy(throwAttr.throwObj);
                }
                else
                {
                    // A scene object gets back the name Start saved. It was named "throw_obj" so
                    // that RemoveBoneGameObject could find it on the bone.
                    throwAttr.throwObj.name = throwAttr.npcName;
                    if (throwAttr.damageItem != null)
                    {
                        // Objects that carry a throw damage entry are hidden once they land.
                        throwAttr.throwObj.SetActive(false);
                    }
                    BaseSceneUtil Obj = Util.MapMgr.GetSceneUtilByUid(throwAttr.id, Data.Scene.SceneObjectType.NONE);
                    if(Obj != null)
                    {
                        Obj.Position = new UnityEngine.Vector2(throwAttr.dataList.x, throwAttr.dataList.y);
                    }
                }
                // Only the hero's client shows the landing effect and reports the end; other
                // players' throws are reported by their own clients through the server.
                if (player == Util.PlayerMgr.Hero)
                {
                    var grid = new Vector2();
                    // The target is mapped to a grid cell, then to its path node type, then to
                    // that type's row in the map path table; a throwEffect of 0 means no effect.
                    PositionUtil.WorldPositionToGrid(throwAttr.targetPos, ref grid);
                    var nodeType = AStarUtil.AStar.Instance.PathNodeType(grid);
                    var pathData = TableManager.GetInstance().GetMapPathDataByKey(nodeType);
                    if (pathData.throwEffect != 0)
                    {
                        EffectPos = throwAttr.targetPos;
                        EffectUtil.AddEffect(pathData.throwEffect, throwAttr.throwObj.transform.parent, (GameObject obj) => { obj.transform.position = EffectPos; }, true);

                    }
                    SendEndForServer(throwAttr);
                    if (!throwAttr.isItem)
                    {
                        // Clearing GrabNpcUid ends the hero's hold on the thrown scene object.
                        player.GrabNpcUid = 0;
                    }
                }
                if (throwAttr.callBack != null)
                {
                    // The Lua callback receives the player and the thrown uid, or 0 for an item
                    // throw.
                    throwAttr.callBack.Call(player, (uint)(throwAttr.isItem ? 0 : (int)throwAttr.id));
                }
                _throwObjDic.Remove(player);
                throwAttr = null;
            }
            // These refreshes run even when the player had no entry.
            PlayerManager.Instance.ResetSearchPathData();
            MapManager.Instance.SceneShowing.Update();
        }

        public void Start(uint id, ThrowType type, Vector2 angleVec, LuaFunction funThrowEnd = null, grid_data_t grid = null, Player player = null, unit_data_t dataList = null, bool isDrag = true)
        {
            // Nothing is recorded when a HotKey throw has neither grid nor id, or when a Scene
            // throw has neither id nor dataList.
            if (type == ThrowType.HotKey && grid == null && id == 0 ||
              type == ThrowType.Scene && id == 0 && dataList == null)
            {
                return;
            }

            // Local calls pass no player, so the throw belongs to the hero.
            if (player == null)
            { player = Util.PlayerMgr.Hero; }
            // A player on a vehicle cannot throw; a tip is shown through Lua and no state is
            // created.
            if (player.VechileData != null && player.VechileData.IsOnVechile)
            {
                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2286));
                return;
            }
            var throwAttr = new ThrowAttr();
            ThrowAttr oldAttr;
            // A stale entry is logged and dropped, because Dictionary.Add on the next step throws
            // on a duplicate key.
            if (_throwObjDic.TryGetValue(player, out oldAttr))
            {
                Debuger.Log("投掷状态未清空！");
                _throwObjDic.Remove(player);
                oldAttr = null;
            }
            _throwObjDic.Add(player, throwAttr);
            throwAttr.player = player;
            throwAttr.angleVec = angleVec;
            throwAttr.callBack = funThrowEnd;
            throwAttr.id = id;
            throwAttr.grid = grid;
            if (type == ThrowType.HotKey)
            {
                throwAttr.item = TableManager.GetInstance().GetItemDataByKey(id);
                // A missing item config undoes the Add so that no half-built throw stays in the
                // dictionary.
                if(throwAttr.item == null)
                {
                    Debuger.LogError("缺少配置：item=" + id); 
                    _throwObjDic.Remove(player);
                    return;
                }
                else
                {
                    throwAttr.throwRadius = Utils.StringUtil.StringToFloat(throwAttr.item.throwRadius);
                    throwAttr.throwOne = throwAttr.item.handNum == 1;
                }
               
                throwAttr.isItem = true;
                loadSprite("Item", throwAttr);
            }
            else
            {
                throwAttr.isItem = false;
                // A Scene throw reads the server-created data for the uid. NPC units take their
                // radius and hands from the NPC table and may carry a damage entry; other unit
                // types use the item table.
                var data = MapManager.Instance.GetServerCreateNpcDataByUid(id);
                // With no data, throwRadius stays 0, so a drag throw's target equals the thrower's
                // position.
                if (data == null)
                {
                    Debuger.LogError("rowan: throw null uid=" + id);
                }
                else if ((onlineproto.enum_unit_type)data.type == onlineproto.enum_unit_type.unit_type_npc)
                {
                    throwAttr.npcItem = TableManager.GetInstance().GetNpcDataByKey(data.id);
                    throwAttr.throwRadius = Utils.StringUtil.StringToFloat(throwAttr.npcItem.throwRadius);
                    throwAttr.throwOne = throwAttr.npcItem.handNum == 1;
                    throwAttr.typeSprite = throwAttr.npcItem.isAnimation == 1 ? 1 : 0u;
                    throwAttr.damageItem = DropDamageItem(throwAttr);
                }
                else
                {
                    throwAttr.item = TableManager.GetInstance().GetItemDataByKey(data.id);
                    throwAttr.throwRadius = Utils.StringUtil.StringToFloat(throwAttr.item.throwRadius);
                    throwAttr.throwOne = throwAttr.item.handNum == 1;
                    throwAttr.typeSprite = 0;
                }
                // The map object itself becomes the thrown object. Its name is kept in npcName and
                // replaced with "throw_obj", the name Throw passes to RemoveBoneGameObject.
                throwAttr.throwObj = Util.MapMgr.GetGameObjectByUid(throwAttr.id);
                throwAttr.npcName = throwAttr.throwObj.name;
                throwAttr.throwObj.name = "throw_obj";
            }
            // The throw offset is angleVec scaled by throwRadius, with the vertical part scaled
            // again by 0.6. Example: radius 5 and angleVec (0.8, 0.6) give a delta of (4, 1.8, 0).
            var deltaX = throwAttr.throwRadius * throwAttr.angleVec.x;
            var deltaY = 0.6f * throwAttr.throwRadius * throwAttr.angleVec.y;
            var delta = new Vector3(deltaX, deltaY, 0);
            var throwerPos = throwAttr.player.Transform.gameObject.transform.position;

            string actionName = throwAttr.throwOne ? "seerThrowOne" : "seerThrowTwo";
            IsDrag = isDrag;
            // A put (non-drag) sets the object beside the thrower, offset by the half-width of the
            // thrower's PolygonCollider2D. Facing left puts it on the left, facing right on the
            // right. With no facing, a scene vectorX of 1 chooses left and anything else chooses
            // right.
            if (!isDrag)
            {
                var newX = throwerPos.x;
                float deltaThrowPosX = player.Transform.gameObject.GetComponent<PolygonCollider2D>().bounds.extents.x;
     
                if (player.Move.Direction == PlayerConst.Direction.none)
                {
                    var model = Util.SceneMgr.GetCurrentSceneData();
                    if (model.vectorX == 1)
                    {
                        throwAttr.targetPos = new Vector3(newX - deltaThrowPosX, throwerPos.y, throwerPos.z);
                    }
                    else
                    {
                        throwAttr.targetPos = new Vector3(newX + deltaThrowPosX, throwerPos.y, throwerPos.z);
                    }
                }
                if (player.Move.Direction == PlayerConst.Direction.left)
                {
                    throwAttr.targetPos = new Vector3(newX - deltaThrowPosX, throwerPos.y, throwerPos.z);
                }
                if (player.Move.Direction == PlayerConst.Direction.right)
                {
                    throwAttr.targetPos = new Vector3(newX + deltaThrowPosX, throwerPos.y, throwerPos.z);
                }
                actionName = throwAttr.throwOne ? "seerPutOne" : "seerPutTwo";
            }
            else
            {
                // A drag throw lands at thrower plus delta, and the player turns toward it:
                // positive x faces right, and zero or negative faces left.
                throwAttr.targetPos = throwerPos + delta;
                var direction = angleVec.x > 0 ? PlayerConst.Direction.right : PlayerConst.Direction.left;
                if (throwAttr.player.Move.Direction != direction)
                {
                    throwAttr.player.Move.ChangeDirection(direction);
                }
            }

            // The landing effect is chosen by the map type under the target; see GetDropEffectId.
            throwAttr.dropEffectId = GetDropEffectId(throwAttr.targetPos);

            // The hero reports the start to the server. For an item without a grid, SendServer
            // returns without sending.
            if (player == Util.PlayerMgr.Hero)
            {
                SendServer(throwAttr);
            }


            // Local overloads pass no dataList, so for the hero it stays null until
            // SetHeroDataList receives it from the server's throw message.
            throwAttr.dataList = dataList;
            throwAttr.player.AddBoneGameObject("RPalm", throwAttr.throwObj);
            // The "throw" event handler is registered before the action is queued, so the release
            // point of the animation reaches ThrowStateEvent.
            throwAttr.player.Action.RegisterEventCallback("throw", ThrowStateEvent);
            throwAttr.player.InterruptWalk();
            throwAttr.player.CurrBehaviorStatus = Data.Scene.BehaviorStatus.SeerThrow;
            // The action starts after a 500 ms delay. ActionComplete receives the end of the
            // animation.
            Util.TimerMgr.SetTimeout("WaitCallBackTime", 500, (object args) =>
            {
                throwAttr.player.Action.ExecuteAction(actionName, false, ActionComplete);
            });
            
        }

        /// <summary>
        /// Drag throw of an inventory grid's item in direction vMove.
        /// </summary>
        public void Start(Vector2 vMove, grid_data_t grid, LuaFunction funThrowEnd = null)
        {
            Start(grid.item_id, ThrowType.HotKey, vMove, funThrowEnd, grid);
        }

        /// <summary>
        /// Drag throw of a scene object by uid.
        /// </summary>
        public void Start(Vector2 vMove, uint uid, LuaFunction funThrowEnd = null)
        {
            Start(uid, ThrowType.Scene, vMove, funThrowEnd);
        }
        /// <summary>
        /// Put of a scene object beside the hero: zero vector and isDrag false.
        /// </summary>
        public void Start(uint uid, LuaFunction funThrowEnd = null)
        {
            Start(uid, ThrowType.Scene, Vector2.zero, funThrowEnd, null, null, null, false);
        }
        /// <summary>
        /// Put of an inventory grid's item beside the hero.
        /// </summary>
        public void Start(grid_data_t grid, LuaFunction funThrowEnd = null)
        {
            Start(grid.item_id, ThrowType.HotKey, Vector2.zero, funThrowEnd, grid, null, null, false);
        }

        /// <summary>
        /// Runs when the throw or put action finishes; obj carries the player whose action ended.
        /// </summary>
        private void ActionComplete(string actionName, object obj)
        {
            var player = obj as Player;

            if (player != null)
            {
                CallBackAction(player);
            }
        }

        /// <summary>
        /// Returns the player to idle: it releases the grabbed uid, clears the throw status, makes
        /// the action interruptible again and runs any action that was waiting.
        /// </summary>
        private void CallBackAction(Player player, bool isMove = false)
        {
            if (player != null)
            {
                player.GrabNpcUid = 0;
                player.CurrBehaviorStatus = Data.Scene.BehaviorStatus.None;
                player.Action.ExecuteActionData.canInterrupt = true;
                player.Action.ExecuteAwaitAction();
            }
        }

        /// <summary>
        /// Builds a bare "throw_obj" with a SpriteRenderer on "UpperLayer". The sprite arrives
        /// asynchronously and the first loaded object is used; the name "Item" selects the item's
        /// resource, any other name the NPC's resource.
        /// </summary>
        private void loadSprite(string name, ThrowAttr throwAttr)
        {
            throwAttr.typeSprite = 0;
            throwAttr.throwObj = new GameObject("throw_obj");
            var CompSprite = throwAttr.throwObj.AddComponent<SpriteRenderer>();
            CompSprite.sortingLayerName = "UpperLayer";
            Util.ResourceMgr.LoadSprite(name, new string[] { name == "Item" ? throwAttr.item.resource : throwAttr.npcItem.resource }, (UnityEngine.Object[] spItems) =>
            {
                if (spItems != null)
                {
                    CompSprite.sprite = spItems[0] as Sprite;
                }
            });

        }



        private void ThrowStateEvent(InteractionSceneSpine spine, string eventName)
        {
            // The callback is removed first, so each registration handles only one event.
            spine.Action.RemoveEventCallback("throw");
            var player = spine as SceneUtil.Player;
            if (player != null)
            {
                if (eventName == "throw")
                {
                    ThrowAttr throwAttr;
                    _throwObjDic.TryGetValue(player, out throwAttr);
                    if (throwAttr == null)
                    { Debuger.Log("没有找到玩家的throwAttr！"); return; }
                    Throw(throwAttr);

                }
            }
        }

        /// <summary>
        /// Releases the object from the hand into flight. Without server unit data it marks the
        /// throw pending and returns. Otherwise it detaches the object, resets its scale and sets
        /// its start point. A drag starts 1.9 units above the player's position, and a put starts
        /// from where the hand held it. Adding ThrowingObjects hands control to that component,
        /// which calls ThrowEnd on landing.
        /// </summary>
        private void Throw(ThrowAttr throwAttr)
        {
            if (throwAttr.throwObj == null)
            {
                Debuger.Log("投掷物品未加载到！");
                return;
            }
            if (throwAttr.dataList == null)
            {
                Debuger.LogError("投掷物品UID未获得到！");
                throwAttr.throwPending = true;
                return;
            }
            // The hand position is read before the object is detached, and a put starts from it.
            var prePos = throwAttr.throwObj.transform.position;
            throwAttr.player.RemoveBoneGameObject("RPalm", "throw_obj");
            throwAttr.throwObj.transform.localScale = Vector3.one;
            if (IsDrag)
            {
                throwAttr.throwObj.transform.position = throwAttr.player.Transform.gameObject.transform.position + new Vector3(0, 1.9f, 0);
            }
            else
            {
                throwAttr.throwObj.transform.position = prePos;
            }
            var throwObjScript = throwAttr.throwObj.AddComponent<ThrowingObjects>();
            throwObjScript.funThrowEnd = ThrowEnd;
            throwObjScript.throwAttr = throwAttr;
        }

        /// <summary>
        /// Returns the NPC's damage entry only when it is marked for throw damage (throwDamage ==
        /// 1); items and every other case give null.
        /// </summary>
        private DamageItem DropDamageItem(ThrowAttr throwAttr)
        {
            DamageItem damageItem = null;
            if (!throwAttr.isItem)
            {

                //物品本身的伤害
                damageItem = TableManager.GetInstance().GetDamageDataByKey(throwAttr.npcItem.damageId);
                if (damageItem != null && damageItem.throwDamage == 1)
                {
                    return damageItem;
                }
            }

            
            return null;
        }

        /// <summary>
        /// Sends the start message. Items are identified by grid location and index, scene objects
        /// by uid; both carry the throw angle and the computed target.
        /// </summary>
        private void SendServer(ThrowAttr throwAttr)
        {
            if (throwAttr.isItem)
            {
                if (throwAttr.grid == null)
                { return; }
                var cscNPC = new cs_throw_item();
                cscNPC.location_type = throwAttr.grid.location_type;
                cscNPC.index = throwAttr.grid.index;
                cscNPC.rotate_x = throwAttr.angleVec.x;
                cscNPC.rotate_y = throwAttr.angleVec.y;
                cscNPC.x = throwAttr.targetPos.x;
                cscNPC.y = throwAttr.targetPos.y;
                Util.NetworkMgr.SendCSharpProtoProtocal(cscNPC);
            }
            else
            {
                var cscNPC = new cs_throw_npc();
                cscNPC.uid = throwAttr.id;
                cscNPC.rotate_x = throwAttr.angleVec.x;
                cscNPC.rotate_y = throwAttr.angleVec.y;
                cscNPC.x = throwAttr.targetPos.x;
                cscNPC.y = throwAttr.targetPos.y;
                Util.NetworkMgr.SendCSharpProtoProtocal(cscNPC);
            }
        }

        /// <summary>
        /// Sends the end message. A scene object's message carries its actual landing position, and
        /// an item's message has no fields.
        /// </summary>
        private void SendEndForServer(ThrowAttr throwAttr)
        {
            if (!throwAttr.isItem)
            {
                cs_stop_throw_npc cscNPC = new cs_stop_throw_npc();
                Vector3 newPos = throwAttr.throwObj.transform.position;
                cscNPC.x = newPos.x;
                cscNPC.y = newPos.y;
                Util.NetworkMgr.SendCSharpProtoProtocal(cscNPC);
            }
            else
            {
                var cscItem = new cs_throw_item_over();

                Util.NetworkMgr.SendCSharpProtoProtocal(cscItem);
            }
        }

        /// <summary>
        /// A throw message for the hero only supplies the unit data its pending throw needs; a
        /// message for another player starts that throw locally. In both cases a copy of the unit
        /// is added to the scene at (0, 0), and ThrowEnd later moves it to the dataList position.
        /// </summary>
        public void SyncOtherThrowItem(onlineproto.sc_throw_item data)
        {
            if (data.userid == Util.MainCharacterModel.MainCharacterData.charid)
            {
                SetHeroDataList(data.unit_data);
            }
            else
            {
                Start(data.item_id, ThrowType.HotKey, new Vector2(data.rotate_x, data.rotate_y), null, null, GetPlayer(data.userid), data.unit_data);
            }
            CreatNpc(data.unit_data ,true);
        }

        /// <summary>
        /// As for items, but no scene object is created, because the thrown object is already on
        /// the map.
        /// </summary>
        public void SyncOtherThrowNpc(onlineproto.sc_throw_npc data)
        {
            if (data.userid == Util.MainCharacterModel.MainCharacterData.charid)
            {
                SetHeroDataList(data.unit_data);
            }
            else
            {
                Start(data.uid, ThrowType.Scene, new Vector2(data.rotate_x, data.rotate_y), null, null, GetPlayer(data.userid), data.unit_data);
            }

        }

        /// <summary>
        /// Another player's stop message resets that player to idle as CallBackAction does, unless
        /// the player is already in the Await state.
        /// </summary>
        public void SyncOthersStopThrowNpc(onlineproto.sc_stop_throw_npc data)
        {

            if(GetPlayer(data.userid) != null && GetPlayer(data.userid).CurrActionStatus != InteractionSceneSpine.ActionStatus.Await)
            {
                GetPlayer(data.userid).GrabNpcUid = 0;
                GetPlayer(data.userid).CurrBehaviorStatus = Data.Scene.BehaviorStatus.None;
                GetPlayer(data.userid).Action.ExecuteActionData.canInterrupt = true;
                GetPlayer(data.userid).Action.ExecuteAwaitAction();

            }
        }


        private void CreatNpc(unit_data_t dataList,bool isPutInOrigin)
        {
            // A deep copy is used so that zeroing x and y leaves intact the dataList that ThrowEnd
            // later reads.
            var data = Util.DeepCopy(dataList);
            if (isPutInOrigin)
            { data.x = 0; data.y = 0; }
            Util.MapMgr.UpdateSceneObjectItems(data, false);
        }

        /// <summary>
        /// Gives the hero's current throw its server unit data and resumes Throw when the "throw"
        /// event already came and was left pending.
        /// </summary>
        private void SetHeroDataList(unit_data_t dataList)
        {
            ThrowAttr throwAttr;
            _throwObjDic.TryGetValue(Util.PlayerMgr.Hero, out throwAttr);
            if (throwAttr != null)
            {
                throwAttr.dataList = dataList;
                if (throwAttr.throwPending && dataList != null)
                {
                    throwAttr.throwPending = false;
                    Throw(throwAttr);
                }
            }
        }


        /// <summary>
        /// Looks up a player by user id; when none is found it logs and returns null.
        /// </summary>
        private Player GetPlayer(uint playerId)
        {
            var player = Util.PlayerMgr.GetPlayerByUserId(playerId);
            if (player == null)
            {
                Debuger.Log("没有找到玩家" + playerId);
            }

            return player;


        }

        //投掷物目标格子类型
        public uint DropTargetMapType(Vector2 target)
        {
            // Converts the world position to a grid cell and returns that cell's path node type.
            Vector2 targetPos = new Vector2();
            PositionUtil.WorldPositionToGrid(target, ref targetPos);
            var targetType = AStarUtil.AStar.Instance.PathNodeType(targetPos);

            return targetType;

        }

        /// <summary>
        /// Global setting 53 holds groups separated by ';'. The first group is "planets,effects",
        /// two parallel '_'-separated lists used only for node type 0 and matched by the current
        /// PlanetId. Each later group is "type,effect". Example: "3_7,100_200;2,300" gives 200 for
        /// type 0 on planet 7 and 300 for type 2. When nothing matches the result is 0.
        /// </summary>
        public uint GetDropEffectId(Vector2 target)
        {
            string dropEffectStr = TableManager.GetInstance().GetGlobalSetDataByKey(53).name;
            string[] dropEffectStrs = dropEffectStr.Split(';');
            uint dropEffect = 0;
            uint targetType = DropTargetMapType(target);
            if (dropEffectStrs.Length > 0)
            {
                //类型为0，特殊地图
                if (targetType == 0)
                {
                    dropEffectStrs = dropEffectStrs[0].Split(',');
                    string[] planetStrs = dropEffectStrs[0].Split('_');
                    string[] planetDropEffectStrs = dropEffectStrs[1].Split('_');
                    for (int i = 0, cnt = planetStrs.Length; i < cnt; i++)
                    {
                        //星球特效
                        if (Util.MapMgr.PlanetId == Utils.StringUtil.StringToInt(planetStrs[i]))
                        {
                            return Utils.StringUtil.StringToUint(planetDropEffectStrs[i]);
                        }
                    }
                }
                else
                {
                    for (int i = 1, cnt = dropEffectStrs.Length; i < cnt; i++)
                    {
                        var mapTypeStrs = dropEffectStrs[i].Split(',');
                        if (targetType == Utils.StringUtil.StringToInt(mapTypeStrs[0]))
                        {
                            return Utils.StringUtil.StringToUint(mapTypeStrs[1]);
                        }
                    }
                }
            }
            return dropEffect;


        }


    }
}
