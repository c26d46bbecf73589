/*
 * Handles picking up, throwing and putting down held objects in the scene. It hangs a sprite for a
 * backpack item on a player's right-palm bone and sends throw requests whose distance is scaled by
 * the item's or NPC's throw radius. It then plays back the server's throw replies: item replies
 * wait until their scene prefab has loaded, while NPC replies go straight to PlayThrow. PlayThrow
 * records a ThrowStuff per user in _dictThrow and starts the throw animation, whose "throw" event
 * launches a parabola that ends in ArrivedGround. Replies that arrive while a player is in the
 * Other action status are queued per user in _dictRemainMsg, and ThrowCompleteHandler replays them
 * one at a time.
 */
using System;
using System.Collections.Generic;
using DataManager;
using Data.Scene;
using SceneUtil;
using SceneUtil.Objects;
using UnityEngine;
using Utils;

namespace Manager
{
	/// <summary>
	/// 扔技能管理类
	/// </summary>
	public class ThrowManager
	{
		/// <summary>
		/// Single shared instance, created on the first read of Instance.
		/// </summary>
		private static ThrowManager _instance;
		/// <summary>
		/// Time.time of the most recent Shot call, rewritten on every call.
		/// </summary>
		private float _lastClick;
		//飞行的最大时间
		private const float MAX_DURATION = 0.6f;
		/// <summary>
		/// Gravity passed to TweenUtil.ParabolaMove for the flight arc.
		/// </summary>
		private const float GRAVITY_ACCELERATE = 60f;
		/// <summary>
		/// Shrinks the vertical part of the throw offset, e.g. joystick (0,1) with radius 10 gives
		/// offset (0, 6.33).
		/// </summary>
		private const float HEIGHT_RATE = 0.63297874f;
		/// <summary>
		/// Keyed by userId; an entry with a null enitity is a pack preview from CreateGoForPack,
		/// and an entry with an entity is a throw in progress from PlayThrow.
		/// </summary>
		private Dictionary<uint, ThrowStuff> _dictThrow = new Dictionary<uint, ThrowStuff>();
		/// <summary>
		/// Per-user queue of sc_throw_item and sc_throw_npc replies received while the player was
		/// busy; ThrowCompleteHandler consumes it from index 0.
		/// </summary>
		private Dictionary<uint, List<object>> _dictRemainMsg = new Dictionary<uint, List<object> >();
		//协议中带物件的信息需要特殊处理，等物件资源加载完才能进行下去，先把数据放到缓存里
		private List<onlineproto.sc_throw_item> _waitPrefab = new List<onlineproto.sc_throw_item>();

		/// <summary>
		/// Private so that only Instance can create the object.
		/// </summary>
		private ThrowManager()
		{
		
		}

		public static ThrowManager Instance
		{
			get
			{
				if(_instance == null)
				{
					_instance = new ThrowManager();
				}
				return _instance;
			}
		}
		
		/// <summary>
		/// 背包物品添加（人物）
		/// </summary>
		/// <param name="itemID">物品ID</param>
		public void CreateGoForPack(SceneUtil.Player player ,uint itemID)
		{
			// Nothing is attached while the player is in the Other action status.
			if(player.CurrActionStatus == InteractionSceneSpine.ActionStatus.Other)
				return;
			uint id = player.NpcData.userId;
			// An older pack preview (an entry without an entity) is detached first, so only one
			// sprite hangs from the palm.
			if(_dictThrow.ContainsKey(id) && _dictThrow[id].enitity == null)
				RemoveGoForPack(player);
			ItemItem itemItem = TableManager.GetInstance().GetItemDataByKey(itemID);
			
			// For example, user 7 and item 1001 give "throw_7_1001"; RemoveGoForPack later
			// detaches the bone object by this name.
			string s = "throw_" + id + "_" + itemID;
			
			GameObject go;
			go = new GameObject(s);
			SpriteRenderer spr = go.AddComponent<SpriteRenderer>();
			spr.sortingLayerName = "UpperLayer";
			// The item's resource key indexes the loaded sprite assets.
			spr.sprite = MapItemsManager.Instance.ItemAsset[itemItem.resource];
				
			player.AddBoneGameObject("RPalm", go);
			
			ThrowStuff stuff = new ThrowStuff();
			stuff.goStone = go;
			// Overwrites any existing entry, so a user has at most one ThrowStuff.
			if(_dictThrow.ContainsKey(id))
			{
				_dictThrow[id] = stuff;
			}
			else
			{
				_dictThrow.Add(player.NpcData.userId, stuff);
			}
		}
		
		public void RemoveGoForPack(SceneUtil.Player player)
		{
			uint id = player.NpcData.userId;
			if(!_dictThrow.ContainsKey(id))
				return;
			ThrowStuff stuff = _dictThrow[id];
			// The sprite is detached and destroyed only when the skeleton root child exists, but
			// the dictionary entry is removed in every case.
			if(player.Transform.Find("SkeletonUtility-Root") != null)
			{
				player.RemoveBoneGameObject("RPalm", stuff.goStone.name, false);
				UnityEngine.GameObject.Destroy(stuff.goStone);
			}
			_dictThrow.Remove(id);
		}

		/// <summary>
		/// 告诉服务器，自己扔WC纸到地上了
		/// </summary>
		/// <param name="posStike">摇杆方向</param>
		/// <param name="pack">背包格子数据</param>
		public void Shot(Vector2 posStike, onlineproto.grid_data_t pack )
		{
			float curTime = Time.time;
			if(_lastClick > 0 && curTime - _lastClick < 2f){
			}
			_lastClick = Time.time;
			
			// A non-zero stick direction is a real throw, so the hero's preview sprite is removed;
			// a zero direction puts the item down at the hero's feet.
			if(posStike != Vector2.zero)
			{
				RemoveGoForPack(PlayerManager.Instance.Hero);
			}

            ItemItem itemItem = TableManager.GetInstance().GetItemDataByKey(pack.item_id);
            float radius = StringUtil.StringToFloat(itemItem.throwRadius);
			// For example, stick (0.5, 0.5) with radius 4 gives posWorld (2, 1.27).
			Vector2 posWorld = new Vector2(posStike.x * radius, posStike.y * radius * HEIGHT_RATE);
			// The world position is sent as x,y. The hero-relative offset goes as
			// rotate_x/rotate_y, and receivers use it as the flight target.
			UnityEngine.Vector3 temp = UI.Proxy.TableProxy.GetWorldPositionByCalLocal(PlayerManager.Instance.Hero.Transform, posWorld);

            onlineproto.cs_throw_item throw_item = new onlineproto.cs_throw_item();
            throw_item.index = pack.index;
			throw_item.x = temp.x;
			throw_item.y = temp.y;
            throw_item.location_type = onlineproto.enum_item_location_type.enum_item_location_type_ui;
			throw_item.type = onlineproto.enum_item_type.enum_item_type_none;
			throw_item.rotate_x = posWorld.x;
			throw_item.rotate_y = posWorld.y;
            Utils.Util.NetworkMgr.SendCSharpProtoProtocal<onlineproto.cs_throw_item>(throw_item);
		}

		/// <summary>
		/// Throws a scene unit; for unit types other than npc or item, radius stays 0, so the
		/// offset and target collapse onto the hero.
		/// </summary>
		public void Shot(Vector2 posStike, onlineproto.unit_data_t entity )
		{
			float curTime = Time.time;
			if(_lastClick > 0 && curTime - _lastClick < 2f){
			}
			_lastClick = Time.time;

			float radius = 0f;
			switch(entity.type)
			{
			case onlineproto.enum_unit_type.unit_type_npc:
				NpcItem npcItem = TableManager.GetInstance().GetNpcDataByKey(entity.id);
				radius = StringUtil.StringToFloat(npcItem.throwRadius);
				break;
			case onlineproto.enum_unit_type.unit_type_item:
				ItemItem itemItem = TableManager.GetInstance().GetItemDataByKey(entity.id);
				radius = StringUtil.StringToFloat(itemItem.throwRadius);
				break;
			}
			Vector2 posWorld = new Vector2(posStike.x * radius, posStike.y * radius * HEIGHT_RATE);
			
			UnityEngine.Vector3 temp = UI.Proxy.TableProxy.GetWorldPositionByCalLocal(PlayerManager.Instance.Hero.Transform, posWorld);

            onlineproto.cs_throw_npc throw_npc = new onlineproto.cs_throw_npc();
			// The unit is identified by its uid, not by a backpack index.
			throw_npc.uid = entity.uid;
            throw_npc.x = temp.x;
			throw_npc.y = temp.y;
			throw_npc.rotate_x = posWorld.x;
			throw_npc.rotate_y = posWorld.y;

            Utils.Util.NetworkMgr.SendCSharpProtoProtocal<onlineproto.cs_throw_npc>(throw_npc);
		}

		public void RecieveShot(onlineproto.sc_throw_item data)
		{
			// Replies for players not in the scene are dropped, not queued.
			SceneUtil.Player player = PlayerManager.Instance.GetPlayerByUserId(data.userid);		
			if(player == null)
			{
				return;
			}
			//state是TRIP时，放入列表缓存，等TRIP动画走完再播放动作
			if(player.CurrActionStatus == InteractionSceneSpine.ActionStatus.Other)
			{
				List<object> remain;
				if(_dictRemainMsg.ContainsKey(data.userid))
				{
					remain = _dictRemainMsg[data.userid];
				}
				else
				{
					remain = new List<object>();
					_dictRemainMsg.Add(data.userid, remain);
				}
				remain.Add(data);
				return;
			}

			//出生自己的东西会被重复消息覆盖，要先更新下场景
			Utils.Util.MapMgr.RegisterPrefabLoadCompleteCallback(this.PrefabLoadCompleteCallback);
			_waitPrefab.Add(data);

			onlineproto.unit_data_t entity = Utils.Util.DeepCopy<onlineproto.unit_data_t>( data.unit_data );

			Utils.Util.MapMgr.UpdateSceneObjectItems(entity, false);
		}
			
		/// <summary>
		/// Matches the loaded uid against parked item replies; only the first match is played and
		/// removed, and the break ends the loop right after the list changes.
		/// </summary>
		private void PrefabLoadCompleteCallback(GameObject go, uint uid)
		{
			int cnt = _waitPrefab.Count;
			for(int i = 0; i < cnt; i++)
			{
                onlineproto.sc_throw_item data = _waitPrefab[i];
				if(data.unit_data.uid == uid)
				{
					// The type string decides which completion message ArrivedGround sends.
					PlayThrow(data.userid, data.unit_data, new Vector2(data.rotate_x, data.rotate_y), "cs_throw_item_over");
					_waitPrefab.Remove(data);
					break;
				}
			}
		}

		public void RecieveShot(onlineproto.sc_throw_npc data)
		{
			SceneUtil.Player player = PlayerManager.Instance.GetPlayerByUserId(data.userid);		
			if(player == null)
			{
				return;
			}
			//state是TRIP时，放入列表缓存，等TRIP动画走完再播放动作
			if(player.CurrActionStatus == InteractionSceneSpine.ActionStatus.Other)
			{
				List<object> remain;
				if(_dictRemainMsg.ContainsKey(data.userid))
				{
					remain = _dictRemainMsg[data.userid];
				}
				else
				{
					remain = new List<object>();
					_dictRemainMsg.Add(data.userid, remain);
				}
				remain.Add(data);
				return;
			}

			// NPC replies skip the prefab wait and play immediately.
			PlayThrow(data.userid, data.unit_data, new Vector2(data.rotate_x, data.rotate_y), "cs_stop_throw_npc");
		}

		private void PlayThrow(uint userID, onlineproto.unit_data_t entity, Vector2 posTarget, string type)
		{
			uint uid = entity.uid;
			SceneUtil.Player player = PlayerManager.Instance.GetPlayerByUserId(userID);
			GameObject go = MapManager.Instance.GetGameObjectByUid(uid);
			// Needs the object's GameObject, the entity and the player; if any is missing, no
			// animation or state change happens.
			if(go == null || entity == null || player == null)
			{
				return;
			}
			
			float radius = 0f;
			float hand = 0f;
			// handNum chooses the one- or two-handed animation; other unit types leave hand at 0,
			// which selects the two-handed one.
			switch(entity.type)
			{
			case onlineproto.enum_unit_type.unit_type_npc:
                DataManager.NpcItem npcItem = TableManager.GetInstance().GetNpcDataByKey(entity.id);
				radius = StringUtil.StringToFloat(npcItem.throwRadius);
				hand = npcItem.handNum;
				break;
			case onlineproto.enum_unit_type.unit_type_item:
                DataManager.ItemItem itemItem = TableManager.GetInstance().GetItemDataByKey(entity.id);
				radius = StringUtil.StringToFloat(itemItem.throwRadius);
				hand = itemItem.handNum;
				break;
			}
			
			// The thrown object is reparented to the palm and moved to its origin.
			player.AddBoneGameObject("RPalm", go);
			go.transform.localPosition = Vector3.zero;
			
			player.GrabNpcUid = uid;
			player.InterruptWalk();
			player.CurrBehaviorStatus = BehaviorStatus.SeerThrow;
			// Faces right only when target x is positive; a zero or negative x faces left.
			player.Move.ChangeDirection(posTarget.x > 0 ? ConstDefine.PlayerConst.Direction.right : ConstDefine.PlayerConst.Direction.left);
			
			ThrowStuff stuff = new ThrowStuff();
			stuff.goStone = go;
			stuff.posTarget = new Vector2( posTarget.x, posTarget.y );
			stuff.enitity = entity;
			stuff.radius = radius;
			stuff.type = type;
			// A pack preview still held by this user is cleared before the throw entry replaces
			// it.
			if(_dictThrow.ContainsKey(userID) && _dictThrow[userID].enitity == null)
				RemoveGoForPack(player);
			if(_dictThrow.ContainsKey(userID))
			{
				_dictThrow[userID] = stuff;
			}else{
				_dictThrow.Add(player.NpcData.userId, stuff);
			}
			
			// The event handler is registered before the action starts, so the release point in
			// the animation reaches ThrowStateHandler.
			player.Action.RegisterEventCallback("throw", this.ThrowStateHandler);
			string actionName = hand == 1 ? "seerThrowOne" : "seerThrowTwo";
			// A zero target means a put-down, e.g. hand 1 plays "seerPutOne".
			if(posTarget == Vector2.zero)
			{
				actionName = hand == 1 ? "seerPutOne" : "seerPutTwo";
			}
			player.Action.ExecuteAction(actionName, false, this.ThrowCompleteHandler);
		}

		//扔的动作做完，告诉服务器（此角色的状态），并切换为IDLE
		private void ThrowCompleteHandler(string actionName, object obj)
		{
			// The callback object is expected to be the Player; anything else ends the handler.
			SceneUtil.Player player = obj as SceneUtil.Player;
			if(player == null)
			{
				return;
			}
			// Clears the grab and behavior state and resumes whatever action was waiting.
			player.GrabNpcUid = 0;
			player.CurrBehaviorStatus = BehaviorStatus.None;
			player.Action.ExecuteActionData.Reset();
			player.Action.ExecuteAwaitAction();
			uint id = player.NpcData.userId;
			_dictThrow.Remove(id);

			// Drops the head of the user's queue, then sends the new head, if any, back through
			// RecieveShot, so it passes the same busy check again.
			List<object> remain = new List<object>();
			if(_dictRemainMsg.ContainsKey(id))
			{
				remain = _dictRemainMsg[id];
			}
			if(remain.Count > 0)
			{
				remain.RemoveAt(0);
			}
			if(remain.Count > 0)
			{
				if(remain[0] is onlineproto.sc_throw_item)
				{
					this.RecieveShot(remain[0] as onlineproto.sc_throw_item);
				}
				else if(remain[0] is onlineproto.sc_throw_npc)
				{
					this.RecieveShot(remain[0] as onlineproto.sc_throw_npc);
				}
			}
		}

		//扔的时候分情况（自己扔的、别人扔的），更新地图数据
		private void ThrowStateHandler(InteractionSceneSpine spine, string eventName)
		{
			// Removed first, so the handler runs once per throw even when it returns early below.
			spine.Action.RemoveEventCallback("throw");
			
			SceneUtil.Player player = spine as SceneUtil.Player;
			if(player == null)
			{
				return;
			}
			if(eventName != "throw")
			{
				return;
			}
			if(player.NpcData == null)
			{
				Debuger.LogError(string.Format("jordan: NpcData is missing!"));
				return;
			}
			// Without an entry, the new ThrowStuff has no goStone, so the next check ends the
			// handler.
			ThrowStuff stuff = new ThrowStuff();
			if(_dictThrow.ContainsKey(player.NpcData.userId))
			{
				stuff = _dictThrow[player.NpcData.userId];
			}
			if(stuff.goStone == null)
			{
				return;
			}
			
			// The object leaves the palm bone and its rotation is reset before it flies.
			player.RemoveBoneGameObject("RPalm", stuff.goStone.name);
			stuff.goStone.transform.localEulerAngles = Vector3.zero;
			// A put-down lands at once without a flight.
			if(stuff.posTarget == Vector2.zero)
			{
				this.ArrivedGround(stuff, player == PlayerManager.Instance.Hero);
			}
			else
			{
				// Flight time is distance / radius × 0.6, e.g. target (3,4) and radius 10 give 0.3
				// s; the end point is the player's local position plus the target offset.
				TweenUtil.ParabolaMove(stuff.goStone, stuff.posTarget.magnitude / stuff.radius * ThrowManager.MAX_DURATION, ThrowManager.GRAVITY_ACCELERATE, stuff.goStone.transform.localPosition, player.Transform.localPosition + (Vector3)stuff.posTarget, false, delegate(GameObject goStone) {
					this.ArrivedGround(stuff, player == PlayerManager.Instance.Hero);
				});
			}
		}

		/// <summary>
		/// Each missing piece logs an error and stops before the map or server is touched.
		/// </summary>
		private void ArrivedGround(ThrowStuff stuff, bool isSelf = false)
		{
			if(stuff.enitity == null)
			{
				Debuger.LogError(string.Format("jordan: ThrowManager.ArrivedGround 1"));
				return;
			}

			if(stuff.goStone == null)
			{
				Debuger.LogError(string.Format("jordan: ThrowManager.ArrivedGround 2"));
				return;
			}
			if(stuff.goStone.transform == null)
			{
				Debuger.LogError(string.Format("jordan: ThrowManager.ArrivedGround 3"));
				return;
			}

			try
			{
				// The map is updated with the entity stored by PlayThrow.
				MapManager.Instance.UpdateSceneObjectItems(stuff.enitity, false);
				uint effectId = 0;
				// If the effect lookup throws, the method returns, so no completion message is
				// sent.
				try
				{
					effectId = this.GetDropEffectId(new Vector2(stuff.enitity.x, stuff.enitity.y) );
				}
				catch
				{
					Debuger.LogError(string.Format("jordan: ThrowManager.ArrivedGround 4"));
					return;
				}
				Utils.EffectUtil.AddEffect(effectId, stuff.goStone.transform, null, true, true);
				// The landed object's NPC data is found by its GameObject name. With throwDamage
				// 1, that NPC plays its damage animation, and its SkeletonAnimation is then
				// disabled.
				NPCData	 npc = SceneObjectGet.Instance.GetNPCData(stuff.goStone.name);
				DamageItem damageItem = null;
				if(npc != null && npc.npcItem != null)
				{
					damageItem = TableManager.GetInstance().GetDamageDataByKey(npc.npcItem.damageId);
				}
				if(damageItem != null && damageItem.throwDamage == 1)
				{
					InteractionSceneSpine iss = Util.PlayerMgr.GetSpineByServerUid<SceneUtil.InteractionSceneSpine>(npc.serverUid);
					if(iss != null)
					{
						iss.Action.ExecuteAction(damageItem.damageAnima, false, delegate(string name, InteractionSceneSpine spine) {
							iss.SkeletonAnimation.enabled = false;
						});
					}
				}
				// Only the local hero reports landing to the server; a type string other than the
				// two cases sends nothing.
				if(isSelf)
				{
                    switch (stuff.type)
                    {
                        case "cs_throw_item_over":
                            Utils.Util.NetworkMgr.SendCSharpProtoProtocal<onlineproto.cs_throw_item_over>(new onlineproto.cs_throw_item_over());
                            break;
                        case "cs_stop_throw_npc":
                            onlineproto.cs_stop_throw_npc data = new onlineproto.cs_stop_throw_npc();
                            data.x = 0f;
                            data.y = 0f;
                            Utils.Util.NetworkMgr.SendCSharpProtoProtocal<onlineproto.cs_stop_throw_npc>(data);
                            break;
                    }
				    
				}
			}
			catch(Exception)
			{
				Debuger.LogError(string.Format("jordan: ThrowManager.ArrivedGround 0"));
				return;
			}
		}
		
		/// <summary>
		/// 目标所在区域的类型（如光影云端）
		/// </summary>
		public uint DropTargetMapType(Vector2 target)
		{
			Vector2 gridPos;
			gridPos = new Vector2();
			// Converts the world point to a grid cell and returns the A* node type there; 0 is the
			// ordinary map.
			Utils.PositionUtil.WorldPositionToGrid(target, ref gridPos);
			return AStarUtil.AStar.Instance.PathNodeType(gridPos);
		}
		
		/// <summary>
		/// 闲置物品掉落到地图上后的效果，特效和范围与区域类型有关
		/// </summary>
		/// <returns>The drop effectId.</returns>
		/// <param name="target">Drop position.</param>
		public uint GetDropEffectId(Vector2 target)
		{
			// Global setting 53 holds the drop table. Segments are split by ';'. The first segment
			// is "planets,effects", with both lists split by '_' and paired by position; later
			// segments are "areaType,effectId". For example, "1_2,10_20;5,30" gives effect 20 on
			// planet 2 and effect 30 in area type 5.
			string dropArea = DataManager.TableManager.GetInstance().GetGlobalSetDataByKey(53).name;
			string[] areaArr = dropArea.Split(';');
			uint id = 0;
			uint type = DropTargetMapType(target);
			if(areaArr.Length > 0)
			{
				if(type == 0)//普通地图，要根据指定了的星球编号来索引
				{
					// areaArr is reused to hold the planet and effect halves of the first segment.
					areaArr = areaArr[0].Split(',');
					string[] planet = areaArr[0].Split('_');
					string[] effect = areaArr[1].Split('_');
					int length = planet.Length;
					for(int i = 0; i < length; i++)
					{
						// The planet id is compared with the current map's PlanetId.
						if( Utils.Util.MapMgr.PlanetId == Utils.StringUtil.StringToInt(planet[i]) )
						{
							return StringUtil.StringToUint(effect[i]);
						}
					}
				}
				else
				{
					int length = areaArr.Length;
					if(length > 1)
					{
						// Area-type segments start at index 1, since index 0 is the planet
						// segment.
						for(int i = 1; i < length; i++)
						{
							string[] properties = areaArr[i].Split(',');
							if( type == Utils.StringUtil.StringToInt(properties[0]) )
							{
								return StringUtil.StringToUint(properties[1]);
							}
						}
					}
				}
			}
			// No matching planet or area type gives effect id 0.
			return id;
		}
	}
}
