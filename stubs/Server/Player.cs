// Stand-in for the game's servers: a role that entered the online server, and what the server keeps
// of it (its bag, attributes, equipment, pets, chips, bits, friends, home, the units on its map and its
// gather).
// It outlives a dropped connection, so the client can come back with cs_player_reconnect and its token.
using System.Collections.Generic;
using onlineproto;

namespace StandInServer
{
    public class Player
    {
        public Account Account;
        public ulong Token;
        public Connection Connection;
        public uint ServerId;
        public uint RaidId;
        public uint MapId;
        public uint SceneId;
        public float X;
        public float Y;
        public uint SwapType;
        /// <summary>
        /// 登录时客户端给主角的血量（LoginMsgHandler 里的 100）
        /// </summary>
        public uint Hp = 100;
        /// <summary>
        /// 走路速度，像素/秒（客户端的 PLAYER_SPEED 乘 UNITY_TO_PIXELS）
        /// </summary>
        public uint Speed = (uint)(ConstDefine.AppConst.PLAYER_SPEED * ConstDefine.AppConst.UNITY_TO_PIXELS);
        public List<grid_data_t> Bag = new List<grid_data_t>();
        public Dictionary<uint, uint> Attrs = new Dictionary<uint, uint>();
        public List<uint> Equips = new List<uint>();
        /// <summary>
        /// 0: the nono stays home; 1: it follows.
        /// </summary>
        public uint FollowNono;
        public List<pet_data_t> Pets = new List<pet_data_t>();
        public List<enhance_chip_info_t> Chips = new List<enhance_chip_info_t>();
        public SortedDictionary<uint, bool> Bits = new SortedDictionary<uint, bool>();
        /// <summary>
        /// The friends added, userid -> nick.
        /// </summary>
        public SortedDictionary<uint, string> Friends = new SortedDictionary<uint, string>();
        /// <summary>
        /// "welfareId_itemId" of the welfare awards taken.
        /// </summary>
        public HashSet<string> WelfaresTaken = new HashSet<string>();
        /// <summary>
        /// The furniture placed in the home, by its index.
        /// </summary>
        public SortedDictionary<uint, fitment_info_t> Fitments = new SortedDictionary<uint, fitment_info_t>();
        /// <summary>
        /// One bit per open room; a new home has its first room open.
        /// </summary>
        public uint RoomOpenState = 1;
        /// <summary>
        /// The units on the player's map, by uid: those its scene opened with and the items dropped
        /// since, where they are now.
        /// </summary>
        public SortedDictionary<uint, unit_data_t> MapUnits = new SortedDictionary<uint, unit_data_t>();
        /// <summary>
        /// The uid of the unit its gather under way is on (cs_start_cut_tree), 0 when none is.
        /// </summary>
        public uint GatherUid;
        /// <summary>
        /// The scene units it has gathered, which its scenes no longer open with.
        /// </summary>
        public HashSet<uint> Gathered = new HashSet<uint>();
    }
}
