/*
 * Turns server protobuf notifications about the local player and other scene entities into client
 * state changes and UI updates. RegisterCShapeMsg binds each message type to a private handler,
 * and each handler casts the boxed object back to that type. Most handlers do one of two things.
 * Some write into shared state: the character model (_charModel or Util.MainCharacterModel), the
 * player manager, or singletons such as PetManager and HeadManager. Others forward fields to Lua
 * panel functions looked up by name. Item and attribute syncs merge incoming entries into existing
 * lists by key, then fire tips, game events and Lua refreshes for each entry.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Utils;
using onlineproto;

namespace Network.Handle
{
	/// <summary>
	/// Holds no fields of its own; the _charModel it reads is inherited from NetMsgHandlerBase.
	/// </summary>
	public class UserMsgHandler : NetMsgHandlerBase
	{
		public UserMsgHandler ()
		{
		}

		/// <summary>
		/// Adds nothing beyond the base setup.
		/// </summary>
		public override void Init()
		{
			base.Init();
		}

		/// <summary>
		/// A message type not listed here never reaches any handler in this class.
		/// </summary>
		public override void RegisterCShapeMsg()
		{
			RegisterProtobufMsg<sc_sync_attr>(OnSyncAttributes);
			RegisterProtobufMsg<sc_update_item_noti>(OnSyncItems);
			RegisterProtobufMsg<sc_sync_diamond>(OnSyncDiamonds);
			RegisterProtobufMsg<sc_sync_gold>(OnSyncBeans);
			RegisterProtobufMsg<sc_sync_money>(OnSyncMoney);
			RegisterProtobufMsg<sc_make>(OnMake);
			RegisterProtobufMsg<sc_remove_scene_status>(OnRemoveSceneStatus);
			RegisterProtobufMsg<sc_add_scene_status>(OnAddSceneStatus);
			RegisterProtobufMsg<sc_hp_change_noti>(OnHpNotify);
			RegisterProtobufMsg<sc_speed_change_noti>(OnSpeedNotify);
			RegisterProtobufMsg<sc_player_death_noti>(OnDeathNofity);
			RegisterProtobufMsg<sc_get_player_info>(OnGetPlayerInfo);
			RegisterProtobufMsg<sc_equip_item>(OnEquipItem);
			RegisterProtobufMsg<sc_change_nick>(OnChangeNick);
			RegisterProtobufMsg<sc_use_item>(OnUseItem);
			RegisterProtobufMsg<sc_notify_get_prize>(OnGetPrize);
			RegisterProtobufMsg<sc_change_color>(OnChangeColar);
			RegisterProtobufMsg<sc_set_favorite_pets>(OnFavorite);
			RegisterProtobufMsg<sc_inform_pet_exp>(OnAddExp);
			RegisterProtobufMsg<sc_obtain_pet_skin_noti>(OnGetPetSkin);
			RegisterProtobufMsg<sc_delete_pet_skin_noti>(OnDeletePetSkin);
			RegisterProtobufMsg<sc_put_on_pet_skin>(OnPutPetSkin);
			RegisterProtobufMsg<sc_take_off_pet_skin>(OnTakeOffPetSkin);
			RegisterProtobufMsg<sc_get_order_id>(OnGetOrderId);
			RegisterProtobufMsg<sc_iap_validate>(OnIapCheck);
			RegisterProtobufMsg<sc_get_pet_daily_exp>(OnGetPetDailyExp);
			RegisterProtobufMsg<sc_get_ranking_list_by_timestamp>(OnGetRankingList);
			RegisterProtobufMsg<sc_get_self_ranking>(OnGetSelfRankingList);
            RegisterProtobufMsg<sc_require_prize>(OnPrizeNotiy);
            RegisterProtobufMsg<sc_add_head_noti>(OnAddHead);
            RegisterProtobufMsg<sc_change_head>(OnChangeHead);
            RegisterProtobufMsg<sc_notify_pay_result>(OnPayResult);
		}

        private void OnAddHead(object msg)
        {
            sc_add_head_noti data = msg as sc_add_head_noti;

            // Passes the newly granted head to HeadManager's head list update.
            Manager.HeadManager.Instance.UpdateHeadList(data.head);
        }

        private void OnChangeHead(object msg)
        {
            sc_change_head data = msg as sc_change_head;
            // The false flag is passed to UpdateHeadData unchanged; its meaning lives in
            // HeadManager.
            Manager.HeadManager.Instance.UpdateHeadData(data.head, false);
        }

        private void OnPrizeNotiy(object msg)
        {
            sc_require_prize data = msg as sc_require_prize;
        }

		/// <summary>
		/// 宠物皮肤获取返回
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnGetPetSkin(object msg)
		{
			sc_obtain_pet_skin_noti data = msg as sc_obtain_pet_skin_noti;
			// The skin is stored for every reason, but the Lua popup opens only for ADD_TIPS, so
			// silent syncs change data without UI.
			Manager.PetManager.Instance.OnAddPetSkin (data.skin);

			if (data.reason == sync_pet_skin_reason_t.SYNC_PET_SKIN_REASON_ADD_TIPS) {
				Util.LuaMgr.GetLuaFunction("PetSkinGetPanelCtrl.AddGetPetSkinPanel").Call(data.skin.skin_id);
			}
		}

		/// <summary>
		/// 摘掉宠物皮肤
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnTakeOffPetSkin(object msg)
		{
			// Take-off and put-on replies are handled identically and the message is not read: the
			// pet view is rebuilt, then told the skin change finished.
			Util.LuaMgr.GetLuaFunction("PetInfoPanelCtrl.resetPet").Call();
			Util.LuaMgr.GetLuaFunction("PetInfoPanelCtrl.OnCompleteResetSkin").Call();
		}

		/// <summary>
		/// 删除皮肤
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnDeletePetSkin(object msg)
		{
			sc_delete_pet_skin_noti data = msg as sc_delete_pet_skin_noti;

			// Only the skin id is needed to drop the skin from PetManager.
			Manager.PetManager.Instance.OnDeletePetSkin (data.skin_id);
		}

		/// <summary>
		/// 更换宠物皮肤
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnPutPetSkin(object msg)
		{
			Util.LuaMgr.GetLuaFunction("PetInfoPanelCtrl.resetPet").Call();
			Util.LuaMgr.GetLuaFunction("PetInfoPanelCtrl.OnCompleteResetSkin").Call();
		}

		/// <summary>
		/// 获取宠物体验徽章剩余经验
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnGetPetDailyExp(object msg)
		{
			sc_get_pet_daily_exp data = msg as sc_get_pet_daily_exp;
			// Only the first entry of each parallel list is used, and both lists must be
			// non-empty; catch_time=[t] with add_exp=[] updates nothing.
			if (data.catch_time.Count>0 && data.add_exp.Count>0) {
				Util.LuaMgr.GetLuaFunction("PetInfoPanelCtrl.UpdateMaxExp").Call (data.catch_time[0], data.add_exp[0]);
			}
		}

		/// <summary>
		/// 宠物增加经验
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnAddExp(object msg)
		{
			sc_inform_pet_exp data = msg as sc_inform_pet_exp;

			// The tip is language string 2334, then the numeric exp change, then string 2335.
			Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call (Util.GetLanguage(2334)+data.exp_change.ToString()+Util.GetLanguage(2335));
		}

		/// <summary>
		/// Raises the favorite event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnFavorite(object msg)
		{
			if (msg == null)
			{
				return;
			}

			var sc_pettpye = msg as sc_set_favorite_pets;
			if (sc_pettpye == null)
			{
				return;
			}

			if(Util.MainCharacterModel.MainCharacterData == null || Util.MainCharacterModel.MainCharacterData.listPlayerInfo.Count == 0)
			{
				return;
			}
			if(Util.MainCharacterModel.MainCharacterData.listPlayerInfo[0].favorite_pets == null)
			{
				return;
			}


			// Favourites of the first cached player info are replaced wholesale, so a message with
			// an empty catch_time_list leaves none; the model is untouched when no player info is
			// cached yet.
			Util.MainCharacterModel.MainCharacterData.listPlayerInfo[0].favorite_pets.Clear();
			for(var i = 0 ; i < sc_pettpye.catch_time_list.Count ;i++)
			{

				if(Util.MainCharacterModel.MainCharacterData.listPlayerInfo[0].favorite_pets != null)
				{

					// Each catch time is resolved to a pet through PetMgr, keeping the message's
					// order.
					Util.MainCharacterModel.MainCharacterData.listPlayerInfo[0].favorite_pets.Add(Util.PetMgr.GetPetByCatchTime(sc_pettpye.catch_time_list[i]));
				}

			}				
			// The info panel redraws only after the whole list is rebuilt.
			Util.LuaMgr.GetLuaFunction("SeerInfoPanelCtrl.NofityUpdate").Call ();
		}

		/// <summary>
		/// Raises the use item event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnUseItem(object msg)
		{
			var sc_itemtpye = msg as sc_use_item;
			// The message content is unused; only the item and colour panels are refreshed.
			Util.LuaMgr.GetLuaFunction("PetInfoPanelCtrl.resetItem").Call();


			Util.LuaMgr.GetLuaFunction("ChangeColarPanelCtrl.refresh").Call();

		}
			
		/// <summary>
		/// Raises the change nick event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnChangeNick(object msg)
		{
			var sc_strtype = msg as sc_change_nick;

			uint id = sc_strtype.userid;
			// A zero userid stands for the local player and is replaced by the main character id
			// before lookup.
			if(id == 0)
			{
				id = Util.MainCharacterModel.MainCharacterData.charid;
			}
			SceneUtil.Player oSpine = Util.PlayerMgr.GetPlayerByUserId(id);

			// If the player is not in the scene or has no transform, nothing changes, not even the
			// local player's cached name.
			if (oSpine != null  && oSpine.Transform != null)
			{
				if(Util.MainCharacterModel.MainCharacterData.charid == id)
				{
					Util.MainCharacterModel.MainCharacterData.name = sc_strtype.nick;
					Util.LuaMgr.GetLuaFunction("SeerInfoPanelCtrl.UpdateNick").Call (sc_strtype.nick);
					Util.LuaMgr.GetLuaFunction("MainPanelCtrl.ShowNono").Call ();
				}
				// The scene entity's data and name HUD are updated for any player; the local
				// player additionally gets the model name and two Lua panel updates.
				oSpine.NpcData.name = sc_strtype.nick;
				Scene.HUDManager.Instance.ResetNameHudText(oSpine.Transform, sc_strtype.nick);
			}

		}

		/// <summary>
		/// Raises the equip item event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnEquipItem(object msg)
		{
			if (msg == null)
			{
				return;
			}

			var sc_eltype = msg as sc_equip_item;
			if (sc_eltype == null)
			{
				return;
			}

			SceneUtil.Player oSpine = Util.PlayerMgr.GetPlayerByUserId(sc_eltype.userid);
			if (oSpine != null && oSpine.NpcData!=null && sc_eltype!=null)
			{
				// The colour starts as the entity's own colar; for the local player it is replaced
				// by attribute 139 of the main character data.
				int colorus = 0;

				colorus = (int)oSpine.NpcData.colar;
				// The message's item list is stored on the scene entity and, for the local player,
				// also on the model.
				oSpine.NpcData.equipList = sc_eltype.item_id_list;

				if(Util.MainCharacterModel!= null && Util.MainCharacterModel.MainCharacterData!=null && sc_eltype.userid == Util.MainCharacterModel.MainCharacterData.charid)
				{
					if(Util.MainCharacterModel!= null && Util.MainCharacterModel.MainCharacterData!=null)
					{
						Util.MainCharacterModel.MainCharacterData.listEquip = sc_eltype.item_id_list;
						colorus = (int)Util.MainCharacterData.getAttr(139);
					}
				}
				// While the player has vehicle data, the equipment is recorded but the skeleton is
				// not re-dressed.
				if (oSpine.VechileData != null)
				{
					return;
				}

				if(oSpine.SkeletonAnimation != null)
				{
					Manager.SuitManager.Instance.UpdatePlayerSuit(oSpine.SkeletonAnimation, oSpine.NpcData.equipList ,colorus) ; 
				}
			}
		}

		/// <summary>
		/// Raises the change colar event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnChangeColar(object msg)
		{
			var sc_coltype = msg as sc_change_color;
			var itemId = new List<uint>();
			var colorus = 0;

			var surface = Util.PlayerMgr.GetPlayerByUserId(sc_coltype.userid);
			if(surface == null)
			{
				return;
			}
			// The local player's equipment comes from the main character model, and other players'
			// from their scene data.
			if(sc_coltype.userid == Util.MainCharacterModel.MainCharacterData.charid)
			{
				itemId = Util.MainCharacterModel.MainCharacterData.listEquip;
			}else
			{
				itemId = surface.NpcData.equipList;
			}
				
			// The colour is stored even when the redraw below is skipped.
			surface.NpcData.colar = sc_coltype.color;
			if (surface.VechileData != null)
			{
				return;
			}
			// The suit is redrawn only when fewer than four items are equipped; with four or more,
			// only the stored colour changes.
			if(itemId.Count < 4)
			{
				
				Manager.SuitManager.Instance.UpdatePlayerSuit(surface.SkeletonAnimation, itemId ,(int)sc_coltype.color);

			}
		}

		/// <summary>
		/// Raises the get user info event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnGetPlayerInfo(object msg)
		{
			var sc_pltype = msg as sc_get_player_info;

			// Both reasons replace the single cached player info with the new one and reset the
			// info panel; any other reason leaves the cache untouched.
			if(sc_pltype.reason == onlineproto.get_player_info_reason_t.OPEN_CHARACTER_MODULE)
			{
				Util.MainCharacterModel.MainCharacterData.listPlayerInfo.Clear();
				Util.MainCharacterModel.MainCharacterData.listPlayerInfo.Add(sc_pltype.player_info);
				Util.LuaMgr.GetLuaFunction("SeerInfoPanelCtrl.resetPlayerData").Call ();
			}else if(sc_pltype.reason == onlineproto.get_player_info_reason_t.REFRESH_ROLE_VIEW)
			{
				Util.MainCharacterModel.MainCharacterData.listPlayerInfo.Clear();
				Util.MainCharacterModel.MainCharacterData.listPlayerInfo.Add(sc_pltype.player_info);
				Util.LuaMgr.GetLuaFunction("SeerInfoPanelCtrl.resetPlayerData").Call ();
			}
            // Whatever the reason, the info is also passed to the PVP and ranking panels.
            Utils.Util.LuaMgr.GetLuaFunction("PVPrandomPanelCtrl.LoadPetRre").Call(sc_pltype.player_info);
            Utils.Util.LuaMgr.GetLuaFunction("RankingListPanelCtrl.ShowPlayInfoByUid").Call(sc_pltype.player_info);

		}


		/// <summary>
		/// Raises the remove scene status event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnRemoveSceneStatus(object msg)
		{
			var sc_sstype = msg as sc_remove_scene_status;
			for (int i = 0, isize = sc_sstype.data_list.Count; i < isize; ++i)
			{
				var data = sc_sstype.data_list[i];
				var owner = data.owner;
				// The owner type picks the lookup: players by user id, and any other type as an
				// interaction spine by server uid. Entities that are not found are skipped
				// silently.
				if(owner.type == onlineproto.object_type_t.PLAYER_TYPE)
				{
					var player = Util.PlayerMgr.GetPlayerByUserId(owner.id);
					if(player != null  && player.NpcStatus != null)
					{
						player.NpcStatus.RemoveStatus(data.status_id);
					}
				}else
				{
					var spine = Util.PlayerMgr.GetSpineByServerUid<SceneUtil.InteractionSceneSpine>(owner.id);
					if(spine != null  && spine.NpcStatus != null)
					{
						spine.NpcStatus.RemoveStatus(data.status_id);
					}
				}
			}
		}

		/// <summary>
		/// Raises the add scene status event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnAddSceneStatus(object msg)
		{
			var sc_sstype = msg as sc_add_scene_status;
			var owner = sc_sstype.object_data;
			// Same routing as the removal handler, but for a single status entry.
			if(owner.type == object_type_t.PLAYER_TYPE)
			{
				var player = Util.PlayerMgr.GetPlayerByUserId(owner.id);
				if(player != null  && player.NpcStatus != null)
				{
					player.NpcStatus.AddStatus(sc_sstype.scene_status);
				}
			}else
			{
				var spine = Util.PlayerMgr.GetSpineByServerUid<SceneUtil.InteractionSceneSpine>(owner.id);
				if(spine != null  && spine.NpcStatus != null)
				{
					spine.NpcStatus.AddStatus(sc_sstype.scene_status);
				}
			}
		}

		/// <summary>
		/// Raises the hp notify event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnHpNotify(object msg)
		{
			var sc_hptype = msg as onlineproto.sc_hp_change_noti;
			var owner = sc_hptype.object_data;

			// hp_chg is forwarded unchanged, routed only by owner type.
			if(owner.type == onlineproto.object_type_t.PLAYER_TYPE)
			{
				
				Util.PlayerMgr.ChangePlayerHp(owner.id, sc_hptype.hp_chg);
			}else
			{
				Util.PlayerMgr.ChangeSpineHp(owner.id, sc_hptype.hp_chg);
			}
		}

		/// <summary>
		/// Raises the speed notify event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnSpeedNotify(object msg)
		{
			var sc_speedtype = msg as onlineproto.sc_speed_change_noti;
			var owner = sc_speedtype.object_data;

			if(owner.type == onlineproto.object_type_t.PLAYER_TYPE)
			{
				// The speed is divided by UNITY_TO_PIXELS as a float; the 1.0f keeps whole-number
				// speeds from truncating, so 150 over a factor of 100 gives 1.5 rather than 1.
				Util.PlayerMgr.ChangePlayerSpeed(owner.id, sc_speedtype.speed_chg/(1.0f* ConstDefine.AppConst.UNITY_TO_PIXELS));
			}else
			{
				Util.PlayerMgr.ChangeSpineSpeed(owner.id, sc_speedtype.speed_chg/( 1.0f*ConstDefine.AppConst.UNITY_TO_PIXELS));
			}
		}

		/// <summary>
		/// Raises the death nofity event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnDeathNofity(object msg)
		{
			var sc_deathtype = msg as onlineproto.sc_player_death_noti;
		}
		/// <summary>
		/// Raises the on make event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnMake(object msg)
		{
			// Any make reply is treated as success by the Lua panel.
			Util.LuaMgr.GetLuaFunction ("MakePanelCtrl.onMakeSuccess").Call ();
		}

		/// <summary>
		/// Raises the sync items event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnSyncItems(object msg)
		{
			var sc_itemtype = msg as sc_update_item_noti;

			// Each grid entry is merged into the package by slot key: same location type and
			// index, plus the same store id for store locations. A match replaces the whole slot
			// object; otherwise the entry is appended.
			for (int i = 0, isize = sc_itemtype.data_list.Count; i < isize; ++i)
			{
				var data = sc_itemtype.data_list[i];

				// These defaults describe a brand-new slot, so an appended item always passes the
				// tip test below.
				int oldCount = 0;
				int oldTime = -1;

				bool isExists = false;
	
				for (int j = 0, jsize = _charModel.MainCharacterData.PackageData.listPackbags.Count; j < jsize; ++j)
				{
					var item = _charModel.MainCharacterData.PackageData.listPackbags[j];


					bool isSame = true;

					if (item.location_type != data.location_type)
					{
						isSame = false;
					}
					if (item.location_type == enum_item_location_type.enum_item_location_type_store && item.store_id != data.store_id)
					{
						isSame = false;
					}

					if (item.index != data.index)
					{
						isSame = false;
					}
						
					if (isSame)
					{

						isExists = true;
						oldCount = (int)item.item_count;
						oldTime = (int)item.obtain_time;
						var ginfo = item.consume;
						var sginfo = data.consume;

						// Consume feedback runs only when the server's consume value grew, and it
						// runs before the slot is overwritten.
						if(ginfo<sginfo)
						{	
							ToolConsume(data);
						}

						_charModel.MainCharacterData.PackageData.listPackbags[j] = data;

						break;
					}
				}

				if (!isExists)
				{
					_charModel.MainCharacterData.PackageData.listPackbags.Add(data);
				}

				if (sc_itemtype.reason == sync_item_reason_t.SYNC_REASON_ADD_TIPS && data.item_id>0)
				{
					// A tip appears when the obtain time changed or the count rose. v is the gain,
					// for example 2 to 5 shows * 3; an unchanged count with a new obtain time
					// shows * 1. AddShowScollTipText decides whether the tip is actually shown.
					if (oldTime != data.obtain_time || (int)data.item_count - oldCount > 0)
					{
						var itemData = DataManager.TableManager.GetInstance().GetItemDataByKey(data.item_id);
						int v = (int)data.item_count - oldCount;
						if(v == 0)
						{
							v = 1;
						}

						string tip = Util.GetLanguage(2336) + itemData.name + " * " + v.ToString();

						if(Util.AddShowScollTipText(tip))
						{
							Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call (tip);
						}
					}
				}


				// Evolve syncs change the furniture form; otherwise items whose table type is 6
				// have their slot index saved through HomeMgr.
				if (sc_itemtype.reason == sync_item_reason_t.SYNC_REASON_ITEM_EVOLVE && data.item_id>0)
				{
					Util.HomeMgr.ChangeFurnitureForm(data);
				}
				else if (data.item_id>0 && DataManager.TableManager.GetInstance().GetItemDataByKey(data.item_id).type == 6)
				{
					Util.HomeMgr.SaveOnlyIdToPrec(data.index);
				}

				// A count drop on a pet item with funType 1 plays the pet eating view.
				if ((int)data.item_count < oldCount)
				{
					var petItem = DataManager.TableManager.GetInstance().GetPetItemDataByKey(data.item_id);
					if (petItem != null && petItem.funType == 1)
					{
						Util.LuaMgr.GetLuaFunction("PetInfoPanelCtrl.ShowEat").Call ();
					}
				}
				// This refresh runs for each entry, while the fall-object recheck below runs once
				// per message.
				Util.LuaMgr.GetLuaFunction ("DeviceLevelUpPanelCtrl.refresh").Call ();

			}

			SceneUtil.Objects.MapItemsManager.Instance.ResetCheckFallObjs();
		}

		/// <summary>
		/// Tools the consume.
		/// </summary>
		/// <param name="data">Data.</param>
		private void ToolConsume(grid_data_t data)
		{
			var itemData = DataManager.TableManager.GetInstance().GetItemDataByKey(data.item_id);

			if(itemData!=null)
			{
				// Gives the consume percentage against the table value. For example, 40 of 50 is
				// 80, which shows info tip 7009, and 50 of 50 is 100, which plays effect 1510 on
				// the hero instead. Below 80 nothing happens.
				float fpv = (float)data.consume/ (float)itemData.consume*100;

				if(fpv>=100)
				{
					EffectUtil.AddEffect (1510, Util.PlayerMgr.Hero.Transform);
				} else if(fpv>=80)
				{
					Manager.InfoTipsManager.Instance.ShowInfo(7009, 1, new string[]{itemData.name});
				}
			}
		}

		/// <summary>
		/// Raises the sync attributes event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnSyncAttributes(object msg)
		{
			var sc_attrtype = msg as sc_sync_attr;

			// Each attribute is upserted by attr_id: an existing entry's value is overwritten, or
			// the message entry itself is appended.
			for (int i = 0, isize = sc_attrtype.attr_list.Count; i < isize; ++i)
			{
				var item = sc_attrtype.attr_list[i];

				bool isExists = false;
				for (int j = 0, jsize = _charModel.MainCharacterData.listAttributes.Count; j < jsize; ++j)
				{
					if (_charModel.MainCharacterData.listAttributes[j].attr_id == item.attr_id)
					{
						isExists = true;
						_charModel.MainCharacterData.listAttributes[j].attr_value = item.attr_value;
						break;
					}
				}

				if (!isExists)
				{
					_charModel.MainCharacterData.listAttributes.Add(item);
				}

				// Attributes 1 and 2 are also copied into beans and silverCoin, matching the ids 1
				// and 2 the currency handlers send with ChangeAttr.
				if (item.attr_id == 1)
				{
					_charModel.MainCharacterData.beans = item.attr_value;
				}

				if (item.attr_id == 2)
				{
					_charModel.MainCharacterData.silverCoin = item.attr_value;
				}

				// The welfare coin is mirrored too, for the red point that Lua sets below.
				if (item.attr_id == Manager.WelfareManager.Instance.WelfareCoinAttr)
				{
					Manager.WelfareManager.Instance.WelfareCoin = item.attr_value;
				}

				if (item.attr_id == 92)
				{                    
					// Attribute 92 reports a level-up to the platform SDK.
					AndroidCall.SubmitGameData(SDKCall.U8SDK.U8SDKDataType.LevelUp);
				}

				// Nono, the game event and the Lua refreshes run once per attribute, not once per
				// message.
				Util.NonoMgr.NotifyNonoEvent(item.attr_id, item.attr_value);

				DefinedEvent.GameEventManager.GetInstance().DispatchEvent("ChangeAttr", DefinedEvent.EventType.AttrAndData, new object[] { item.attr_id});

				Util.LuaMgr.GetLuaFunction("MainPanelCtrl.SetWelfareRedPoint").Call();

				Util.LuaMgr.GetLuaFunction("TimelimittaskPanelCtrl.Refresh").Call();

			}
		}

		/// <summary>
		/// Raises the sync money event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnSyncMoney(object msg)
		{
			var sc_mtype = msg as sc_sync_money;

			string toolTips = string.Empty;
			// The tip prefix depends on the sign of diff; the absolute amount and currency name
			// are appended, so a diff of -30 on diamonds gives string 2337, then 30, then the
			// diamond name.
			if (sc_mtype.diff > 0)
			{
				toolTips = Util.GetLanguage(1007);
			}
			else
			{
				toolTips = Util.GetLanguage(2337);
			}

			// left is the new balance and is stored directly. The ChangeAttr ids 0, 2 and 1 mark
			// diamonds, silver and beans. Any other price type leaves the model unchanged and the
			// tip without an amount.
			switch (sc_mtype.price_type)
			{
				case price_type_t.PRODUCT_PRICE_TYPE_DIAMOND:
					_charModel.MainCharacterData.diamonds = sc_mtype.left;
					DefinedEvent.GameEventManager.GetInstance().DispatchEvent("ChangeAttr", DefinedEvent.EventType.AttrAndData, new object[] {0u});
					toolTips += Math.Abs(sc_mtype.diff).ToString() + ConstDefine.AttrConst.DIAMOND_NAME;
					break;

				case price_type_t.PRODUCT_PRICE_TYPE_SILVER_DIAMOND:
					_charModel.MainCharacterData.silverCoin = sc_mtype.left;
					DefinedEvent.GameEventManager.GetInstance().DispatchEvent("ChangeAttr", DefinedEvent.EventType.AttrAndData, new object[] {2u});
					toolTips += Math.Abs(sc_mtype.diff).ToString() + ConstDefine.AttrConst.SILVER_DIAMOND_NAME;
					break;

				case price_type_t.PRODUCT_PRICE_TYPE_GOLD:
					_charModel.MainCharacterData.beans = sc_mtype.left;
					DefinedEvent.GameEventManager.GetInstance().DispatchEvent("ChangeAttr", DefinedEvent.EventType.AttrAndData, new object[] { 1u});
					toolTips += Math.Abs(sc_mtype.diff).ToString() + ConstDefine.AttrConst.BEAN_NAME;
					break;
			}

			// A charge shows a fixed message instead of the amount tip; the amount tip needs
			// ADD_TIPS and must pass AddShowScollTipText.
			if (sc_mtype.reason == syn_attr_reason_t.SYNC_ATTR_REASON_CHARGE)
			{
				Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call (Util.GetLanguage(2338));
			}
			else if (sc_mtype.reason == syn_attr_reason_t.SYNC_ATTR_REASON_ADD_TIPS)
			{
				if(Util.AddShowScollTipText(toolTips))
				{
					Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call (toolTips);
				}
			}
		}

		/// <summary>
		/// Raises the sync diamonds event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnSyncDiamonds(object msg)
		{
			var sc_dtype = msg as sc_sync_diamond;
			_charModel.MainCharacterData.diamonds = sc_dtype.left;

			// Diamonds use ChangeAttr id 0, as in OnSyncMoney; no amount tip is shown.
			DefinedEvent.GameEventManager.GetInstance().DispatchEvent("ChangeAttr", DefinedEvent.EventType.AttrAndData, new object[] {0u});

			if (sc_dtype.reason == syn_attr_reason_t.SYNC_ATTR_REASON_CHARGE)
			{
				Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call (Util.GetLanguage(2338));
			}
		}

		/// <summary>
		/// Raises the sync beans event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnSyncBeans(object msg)
		{
			var sc_etype = msg as sc_sync_gold;

			// The gain is computed against the cached beans before they are overwritten, so the
			// order matters: 100 to 150 shows a gain of 50, and losses update silently.
			int diff = (int)(sc_etype.left - _charModel.MainCharacterData.beans);
			_charModel.MainCharacterData.beans = sc_etype.left;

			if (diff > 0)
			{
				string toolTips = Util.GetLanguage(1007) + diff.ToString() + Util.GetLanguage(459);
				if(Util.AddShowScollTipText(toolTips))
				{
					Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call (toolTips);
				}
			}
		}

		/// <summary>
		/// Raises the get prize event.
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnGetPrize(object msg)
		{
			var sc_rptype = msg as sc_notify_get_prize;

			switch (sc_rptype.reason)
			{
				case prize_reason_t.PRIZE_REASON_LOGIN:
					break;
				case prize_reason_t.PRIZE_REASON_SCENE_BOSS_BTL:
				case prize_reason_t.PRIZE_REASON_PIRATE_BOSS_BTL:
				case prize_reason_t.PRIZE_REASON_PET_MESS_BTL:
				case prize_reason_t.PRIZE_REASON_TOP_LEAGUE:
				case prize_reason_t.PRIZE_REASON_PET_CHALLENGE_BTL:
				// Battle rewards are forwarded only while the battle panel is open; otherwise they
				// are dropped.
				if(Util.LuaMgr.GetLuaFunction("BattlePanelCtrl.IsShow").Invoke<bool>())
				{
					Util.LuaMgr.GetLuaFunction("BattlePanelCtrl.BattleEndGetAward").Call(sc_rptype.award_elems,sc_rptype.info_tips_id);
				}
					break;
				case prize_reason_t.PRIZE_REASON_NO_REASON:
					break;
				case prize_reason_t.PRIZE_REASON_BASE_PRIZE_TABLE:
					{
						if(sc_rptype.prize_id == 1100)
						{
							// Prize id 1100 passes the first award's no plus one to the circle
							// prize panel.
							Util.LuaMgr.GetLuaFunction("CirclePrizeCtrl.ShowPrize").Call((uint)sc_rptype.award_elems[0].no + 1);
						}
					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// 返回支付订单id
		/// </summary>
		/// <param name="msg">Message.</param>
		private void OnGetOrderId(object msg)
		{
			sc_get_order_id data = msg as sc_get_order_id;
			// The order id is handed straight to the Util order callback.
			Util.GarvobexOrderSucc (data.order_id);
		}
		private void OnIapCheck(object msg)
		{
			sc_iap_validate data = msg as sc_iap_validate;

			// The validation result is passed to the in-app payment singleton only when
			// AppConst.isTW is set; otherwise the reply is ignored.
			if (ConstDefine.AppConst.isTW)
			{
				GooglePay.Instance.CheckIapSuccs (data.order_id, data.pay_id);
			}
		}

		private void OnGetRankingList(object msg)
		{
			sc_get_ranking_list_by_timestamp data = msg as sc_get_ranking_list_by_timestamp;

			// The ranking list is forwarded as received.
			Util.LuaMgr.GetLuaFunction ("RankingListPanelCtrl.GetRankingInfo").Call (data.list);
		}

		private void OnGetSelfRankingList(object msg)
		{
			sc_get_self_ranking data = msg as sc_get_self_ranking;

			Util.LuaMgr.GetLuaFunction ("RankingListPanelCtrl.GetSelfRankingInfo").Call (data.rank, data.score);
		}
        void OnPayResult(object msg)
        {
            sc_notify_pay_result data = msg as sc_notify_pay_result;

            // The order id, pay id and result code are forwarded together to Lua.
            Util.LuaMgr.GetLuaFunction("UserDataMsgHandler.NotifyPayResult").Call(data.order_id, data.pay_id, data.ret);
        }

	}

}
