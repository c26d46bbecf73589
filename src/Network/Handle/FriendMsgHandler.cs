/*
 * Registers a handler for each friend, blacklist, fan, search and chat-contact reply and forwards
 * it to the matching FriendManager method, keeping no state here. Some handlers pass the whole
 * message and others pass only one of its fields, so changing a message type means checking which
 * form its FriendManager method takes.
 */
using Manager;
using onlineproto;

namespace Network.Handle
{
	/// <summary>
	/// 好友相关协议回包，数据交给FriendManager
	/// </summary>
	public class FriendMsgHandler : NetMsgHandlerBase
	{
		public FriendMsgHandler ()
		{
		}

		public override void RegisterCShapeMsg()
		{
			RegisterProtobufMsg<sc_get_friend_data>(OnGetFriendData);
			RegisterProtobufMsg<sc_add_friend>(OnAddFriend);
			RegisterProtobufMsg<sc_remove_friend>(OnRemoveFriend);
			RegisterProtobufMsg<sc_get_recommended_friend>(OnGetRecommendedFriend);
			RegisterProtobufMsg<sc_add_blacklist>(OnAddBlacklist);
			RegisterProtobufMsg<sc_remove_blacklist>(OnRemoveBlacklist);
			RegisterProtobufMsg<sc_get_fans>(OnGetFans);
			RegisterProtobufMsg<sc_push_add_friend>(OnPushAddFriend);
			RegisterProtobufMsg<sc_search_player>(OnSearchPlayer);
			RegisterProtobufMsg<sc_get_chat_friend_info>(OnGetChatFriendInfo);
		}

		private void OnGetFriendData(object msg)
		{
			// Passes the whole message, so FriendManager reads its fields itself.
			FriendManager.Instance.OnGetFriendList(msg as sc_get_friend_data);
		}

		private void OnAddFriend(object msg)
		{
			sc_add_friend data = msg as sc_add_friend;
			FriendManager.Instance.OnAddFriend(data.friend_info);
		}

		private void OnRemoveFriend(object msg)
		{
			sc_remove_friend data = msg as sc_remove_friend;
			// Passes only the removed user's id, not a friend record.
			FriendManager.Instance.OnRemoveFriend(data.userid);
		}

		private void OnGetRecommendedFriend(object msg)
		{
			sc_get_recommended_friend data = msg as sc_get_recommended_friend;
			FriendManager.Instance.OnGetRecommendedFriend(data.friend_list);
		}

		private void OnAddBlacklist(object msg)
		{
			sc_add_blacklist data = msg as sc_add_blacklist;
			// Passes the reply's user field; the blacklist removal below does the same with its
			// own user field.
			FriendManager.Instance.OnAddBlackFriend(data.user);
		}

		private void OnRemoveBlacklist(object msg)
		{
			sc_remove_blacklist data = msg as sc_remove_blacklist;
			FriendManager.Instance.OnRemoveBlackFriend(data.user);
		}

		private void OnGetFans(object msg)
		{
			FriendManager.Instance.OnGetFans(msg as sc_get_fans);
		}

		private void OnPushAddFriend(object msg)
		{
			FriendManager.Instance.OnPushAddFriend(msg as sc_push_add_friend);
		}

		private void OnSearchPlayer(object msg)
		{
			// The target method is spelled onSearchFriend, in lower case, unlike the other
			// FriendManager methods called here.
			FriendManager.Instance.onSearchFriend(msg as sc_search_player);
		}

		/// <summary>
		/// 私聊对象的信息，加入最近联系人
		/// </summary>
		private void OnGetChatFriendInfo(object msg)
		{
			sc_get_chat_friend_info data = msg as sc_get_chat_friend_info;
			// Reads the same friend_info field as OnAddFriend but sends it to the recent-contact
			// list instead of the friend list.
			FriendManager.Instance.OnAddRecentFriend(data.friend_info);
		}
	}
}
