/*
 * Keeps the client's copies of the friend, recent-contact, blacklist, recommended, fan and
 * nearby-player lists. Request methods only send a message through Util.NetworkMgr. The matching
 * On methods run when the server's reply or push arrives: they replace or edit the lists and then
 * call UpdateCount, so the count fields follow the list sizes. Entries are matched by userid, and
 * blocking a user also removes them from friends and recent contacts. The stored location is
 * fetched once and reused by the nearby-player search, and one shared instance holds all of this
 * state.
 */
using System.Collections.Generic;
using onlineproto;
using Utils;

namespace Manager
{
    /// <summary>
    /// 好友数据管理：好友、最近联系人、黑名单、推荐好友、粉丝和附近的人。
    /// Get*/Add*/Remove* 发请求，On* 收到服务器回包后更新列表和数量。
    /// </summary>
    public class FriendManager
    {
        /// <summary>
        /// cs_add_friend / cs_search_player 的 type：按用户id或按昵称
        /// </summary>
        private const uint SEARCH_BY_USERID = 0;
        private const uint SEARCH_BY_NICK = 1;

        private static FriendManager _instance;

        /// <summary>
        /// fansCount is set from the friend-list reply and from the fans page total, and it also
        /// rises by one for each new pusher not yet in beFansList.
        /// </summary>
        public uint fansCount = 0;
        /// <summary>
        /// These four counts are written only by UpdateCount. Each equals the size of friendList,
        /// recentlist, blacklist or recommendedFriendlist, or 0 when that list is null.
        /// </summary>
        public int friendCount = 0;
        public int lastSpeakCount = 0;
        public int blackCount = 0;
        public int recommendedFriendCount = 0;
        /// <summary>
        /// 当前请求的粉丝分页区间
        /// </summary>
        public uint fanStart = 0;
        /// <summary>
        /// Both are sent by GetFans and are then overwritten by the indices echoed in OnGetFans.
        /// </summary>
        public uint fanEnd = 0;

        /// <summary>
        /// These lists are replaced wholesale by reply objects, so a reference held elsewhere can
        /// go stale after the next reply.
        /// </summary>
        public List<friend_data_t> friendList = new List<friend_data_t>();
        public List<friend_data_t> recentlist = new List<friend_data_t>();
        public List<friend_data_t> blacklist = new List<friend_data_t>();
        public List<friend_data_t> recommendedFriendlist = new List<friend_data_t>();
        public List<friend_data_t> fansList = new List<friend_data_t>();
        public List<player_info_t> nearPlayerList = new List<player_info_t>();
        /// <summary>
        /// 新加我为好友、还没处理的人（用户id与昵称一一对应）
        /// </summary>
        public List<uint> beFansList = new List<uint>();
        /// <summary>
        /// Kept in step with beFansList by index: AddBeFansList and RemoveBeFansList always add or
        /// remove at the same position in both lists.
        /// </summary>
        public List<string> beFansNickList = new List<string>();
        /// <summary>
        /// 最近一个加我为好友的人
        /// </summary>
        public uint beAddUserId = 0;
        /// <summary>
        /// Overwritten by every add-friend push, even one from a user already in beFansList.
        /// </summary>
        public string beAddName = string.Empty;
        /// <summary>
        /// 定位到的经度（东）纬度（北），都为0表示还没有定位
        /// </summary>
        public double east = 0;
        /// <summary>
        /// A real location at exactly 0,0 would count as none, so HasLoction would keep asking for
        /// one.
        /// </summary>
        public double north = 0;

        public static FriendManager Instance
        {
            get
            {
                // Created lazily on first access with no locking; every caller shares this one
                // instance and its lists.
                if (_instance == null)
                {
                    _instance = new FriendManager();
                }
                return _instance;
            }
        }

        public void GetFriendList()
        {
            Util.NetworkMgr.SendCSharpProtoProtocal(new cs_get_friend_data());
        }

        public void OnGetFriendList(sc_get_friend_data data)
        {
            // The reply's lists replace the local ones outright, dropping any entries that earlier
            // handlers added locally.
            friendList = data.friend_list;
            recentlist = data.recent_list;
            blacklist = data.black_list;
            fansCount = data.fans_count;
            UpdateCount();
        }

        /// <summary>
        /// 是否已有定位；没有时开着GPS就请求一次高德定位，定位回来后记下并上报位置
        /// </summary>
        public bool HasLoction()
        {
            // Either coordinate being non-zero means a location has already been stored.
            if (east != 0 || north != 0)
            {
                return true;
            }
            // The location call is asynchronous, so this call still returns false; a later call
            // returns true once OnLocation has stored the coordinates. With GPS off, nothing is
            // requested.
            if (AndroidUtil.GPSIsOpen())
            {
                AndroidCall.GetGaoDeLocation(OnLocation);
            }
            return false;
        }

        private void OnLocation(double longitude, double latitude)
        {
            // The location is stored first so HasLoction and GetNearByPlayer can use it, and only
            // then is it reported to the server.
            east = longitude;
            north = latitude;
            cs_save_location req = new cs_save_location();
            req.latitude = north;
            req.longitude = east;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        /// <summary>
        /// 按当前定位搜索附近的人
        /// </summary>
        public void GetNearByPlayer()
        {
            cs_search_for_nearby_players req = new cs_search_for_nearby_players();
            // Sends whatever is stored, which is 0,0 if no location has arrived yet; callers can
            // check HasLoction first.
            req.latitude = north;
            req.longitude = east;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        /// <summary>
        /// Only sends the request; friendList changes when the server's reply reaches OnAddFriend.
        /// </summary>
        public void AddFriend(uint type, uint userid, string nick)
        {
            cs_add_friend req = new cs_add_friend();
            req.type = type;
            req.userid = userid;
            req.nick = nick;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        public void removeFriend(uint userid)
        {
            cs_remove_friend req = new cs_remove_friend();
            req.userid = userid;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        public void OnAddFriend(friend_data_t data)
        {
            // Adds at most one entry per userid, so a repeated reply still leaves one entry. The
            // user is then dropped from the recommended list and from the pending new-fan lists.
            if (!JudgeHasPlayerById(friendList, data.userid))
            {
                friendList.Add(data);
            }
            RemoveById(recommendedFriendlist, data.userid);
            RemoveBeFansList(data.userid);
            UpdateCount();
        }

        /// <summary>
        /// 最近联系人，新的放最前
        /// </summary>
        public void OnAddRecentFriend(friend_data_t data)
        {
            // Removing and then inserting at 0 moves an existing contact to the front instead of
            // duplicating it. For example, with [A,B,C], adding C gives [C,A,B].
            RemoveById(recentlist, data.userid);
            recentlist.Insert(0, data);
            UpdateCount();
        }

        /// <summary>
        /// Linear scan by userid; a null list counts as containing nobody.
        /// </summary>
        public bool JudgeHasPlayerById(List<friend_data_t> list, uint userid)
        {
            if (list == null)
            {
                return false;
            }
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].userid == userid)
                {
                    return true;
                }
            }
            return false;
        }

        public void OnRemoveFriend(uint userid)
        {
            RemoveById(friendList, userid);
            UpdateCount();
        }

        public void GetRecommendedFriend()
        {
            Util.NetworkMgr.SendCSharpProtoProtocal(new cs_get_recommended_friend());
        }

        public void OnGetRecommendedFriend(List<friend_data_t> list)
        {
            // Takes the reply's list object itself; a null list gives recommendedFriendCount 0.
            recommendedFriendlist = list;
            UpdateCount();
        }

        public void AddBlack(uint userid)
        {
            cs_add_blacklist req = new cs_add_blacklist();
            req.userid = userid;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        /// <summary>
        /// 拉黑后也不再是好友和最近联系人
        /// </summary>
        public void OnAddBlackFriend(friend_data_t data)
        {
            // Blocking adds the user to blacklist once and removes every entry with that id from
            // friends and recent contacts, so all three counts update together.
            if (!JudgeHasPlayerById(blacklist, data.userid))
            {
                blacklist.Add(data);
            }
            RemoveById(friendList, data.userid);
            RemoveById(recentlist, data.userid);
            UpdateCount();
        }

        public void RemoveBlack(uint userid)
        {
            cs_remove_blacklist req = new cs_remove_blacklist();
            req.userid = userid;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        public void OnRemoveBlackFriend(friend_data_t data)
        {
            // Only the blacklist changes; the user does not go back into friends or recent
            // contacts.
            RemoveById(blacklist, data.userid);
            UpdateCount();
        }

        /// <summary>
        /// 按 fanStart..fanEnd 分页取粉丝
        /// </summary>
        public void GetFans()
        {
            cs_get_fans req = new cs_get_fans();
            req.start_index = fanStart;
            req.end_index = fanEnd;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        public void OnGetFans(sc_get_fans data)
        {
            // fansCount takes the reply's total. fanStart and fanEnd follow the range the server
            // actually returned, so the next GetFans asks for that range unless they are changed.
            fansCount = data.total_count;
            fanStart = data.start_index;
            fanEnd = data.end_index;
            fansList = data.fans_list;
        }

        /// <summary>
        /// 有人加我为好友
        /// </summary>
        public void OnPushAddFriend(sc_push_add_friend data)
        {
            beAddUserId = data.userid;
            beAddName = data.name;
            // A pusher is counted only the first time; a second push from a user still in
            // beFansList updates the name fields but not fansCount. The check must come before
            // AddBeFansList, which would make Contains true.
            if (!beFansList.Contains(data.userid))
            {
                fansCount++;
            }
            AddBeFansList(data.userid, data.name);
        }

        public bool CheckIsYourFriendByUseid(uint userid)
        {
            return JudgeHasPlayerById(friendList, userid);
        }

        public bool CheckIsYourBlcikByUseid(uint userid)
        {
            return JudgeHasPlayerById(blacklist, userid);
        }

        /// <summary>
        /// 纯数字按用户id搜，否则按昵称搜
        /// </summary>
        public void SearchFriend(string str)
        {
            cs_search_player req = new cs_search_player();
            // For example, "10086" parses as a uint and is searched as userid 10086. "-5", "Tom"
            // and "99999999999" (above uint.MaxValue) fail TryParse and are searched as nicknames.
            // Parse cannot throw here, because TryParse has already accepted the same string.
            if (StrIsInt(str))
            {
                req.type = SEARCH_BY_USERID;
                req.userid = uint.Parse(str);
            }
            else
            {
                req.type = SEARCH_BY_NICK;
                req.nick = str;
            }
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        /// <summary>
        /// 搜到的人放进推荐列表里显示
        /// </summary>
        public void onSearchFriend(sc_search_player data)
        {
            // A new list is made each time, so earlier recommendations are discarded; a search
            // with no match leaves the list empty and recommendedFriendCount at 0.
            recommendedFriendlist = new List<friend_data_t>();
            if (data.friend_info != null)
            {
                recommendedFriendlist.Add(data.friend_info);
            }
            UpdateCount();
        }

        public void AddBeFansList(uint userid, string nick)
        {
            // Duplicates are ignored, so the nickname from the first push for a user is the one
            // kept.
            if (!beFansList.Contains(userid))
            {
                beFansList.Add(userid);
                beFansNickList.Add(nick);
            }
        }

        public void RemoveBeFansList(uint userid)
        {
            // Using one index for both lists keeps each userid paired with its nickname; an
            // unknown id does nothing.
            int index = beFansList.IndexOf(userid);
            if (index >= 0)
            {
                beFansList.RemoveAt(index);
                beFansNickList.RemoveAt(index);
            }
        }

        public bool StrIsInt(string str)
        {
            uint value;
            // Only strings that fit a uint pass, so negatives, decimals and values over 4294967295
            // return false.
            return uint.TryParse(str, out value);
        }

        private void RemoveById(List<friend_data_t> list, uint userid)
        {
            if (list == null)
            {
                return;
            }
            // Walks backwards so that RemoveAt does not shift an unchecked element past the index,
            // and removes every entry with that id rather than just the first.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (list[i].userid == userid)
                {
                    list.RemoveAt(i);
                }
            }
        }

        private void UpdateCount()
        {
            // Null lists count as zero instead of throwing.
            friendCount = friendList == null ? 0 : friendList.Count;
            lastSpeakCount = recentlist == null ? 0 : recentlist.Count;
            blackCount = blacklist == null ? 0 : blacklist.Count;
            recommendedFriendCount = recommendedFriendlist == null ? 0 : recommendedFriendlist.Count;
        }
    }
}
