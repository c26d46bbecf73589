/*
 * Registers one handler for each egg-related server message and writes the message's data into the
 * EggManager singleton; each handler casts msg back to the type it was registered for.
 */
using System.Collections.Generic;
using Manager;
using onlineproto;

namespace Network.Handle
{
	/// <summary>
	/// 宠物蛋、共享宠物与附近玩家的协议回包，数据交给EggManager
	/// </summary>
	public class EggMsgHandler : NetMsgHandlerBase
	{
		public EggMsgHandler ()
		{
		}

		public override void RegisterCShapeMsg()
		{
			RegisterProtobufMsg<sc_add_egg>(OnAddEgg);
			RegisterProtobufMsg<sc_discard_egg>(OnDiscardEgg);
			RegisterProtobufMsg<sc_get_friend_shared_pets>(OnGetFriendSharedPets);
			RegisterProtobufMsg<sc_search_for_nearby_players>(OnSearchNearbyPlayers);
		}

		/// <summary>
		/// 同一个格子的蛋以新的为准
		/// </summary>
		private void OnAddEgg(object msg)
		{
			sc_add_egg data = msg as sc_add_egg;
			List<egg_data_t> eggs = EggManager.Instance.Eggs;
			// Eggs can still be null before any egg list has arrived, so the first added egg
			// creates the list.
			if (eggs == null)
			{
				eggs = new List<egg_data_t>();
				EggManager.Instance.Eggs = eggs;
			}
			// Removing every egg in the same slot_id before appending keeps one entry per slot,
			// with the new egg at the end.
			eggs.RemoveAll(egg => egg.slot_id == data.egg.slot_id);
			eggs.Add(data.egg);
		}

		private void OnDiscardEgg(object msg)
		{
			sc_discard_egg data = msg as sc_discard_egg;
			List<egg_data_t> eggs = EggManager.Instance.Eggs;
			if (eggs == null)
			{
				return;
			}
			// Only the first egg in that slot is looked up; the removal itself is left to
			// GetEggDelete.
			egg_data_t egg = eggs.Find(item => item.slot_id == data.slot_id);
			if (egg != null)
			{
				EggManager.Instance.GetEggDelete(egg);
			}
		}

		private void OnGetFriendSharedPets(object msg)
		{
			sc_get_friend_shared_pets data = msg as sc_get_friend_shared_pets;
			// Replaces the stored list with the message's list instead of merging the two.
			EggManager.Instance.SharePets = data.shared_pet_list;
		}

		private void OnSearchNearbyPlayers(object msg)
		{
			sc_search_for_nearby_players data = msg as sc_search_for_nearby_players;
			EggManager.Instance.NearPlayer = data.player_list;
		}
	}
}
