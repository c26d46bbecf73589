/*
 * Binds each C# enum in the namespace to a protobuf enum of the same name through protobuf-net's
 * ProtoContract and ProtoEnum attributes, so a field of one of these types is written and read as
 * the integer in each member's Value. Every member's C# constant equals its attribute Value, so
 * casting a member to int gives exactly the number on the wire, and changing either number changes
 * what the other end receives. The types carry no logic and share no state, and matching member
 * names across types do not imply matching numbers.
 */
namespace onlineproto
{
	
	/// <summary>
	/// prize_reason_t runs 1 through 24 without gaps, then jumps to 100 and 10000; it has no zero
	/// member, so default(prize_reason_t), the value of an unassigned C# field, is 0, matches no
	/// name here, and Enum.IsDefined returns false for it.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"prize_reason_t")]
	public enum prize_reason_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_LOGIN", Value=1)]
		PRIZE_REASON_LOGIN = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_SCENE_BOSS_BTL", Value=2)]
		PRIZE_REASON_SCENE_BOSS_BTL = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_PIRATE_BOSS_BTL", Value=3)]
		PRIZE_REASON_PIRATE_BOSS_BTL = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_PET_MESS_BTL", Value=4)]
		PRIZE_REASON_PET_MESS_BTL = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_MINITARY_TITLE_REWARD", Value=5)]
		PRIZE_REASON_MINITARY_TITLE_REWARD = 5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_TOP_LEAGUE", Value=6)]
		PRIZE_REASON_TOP_LEAGUE = 6,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_SET_MINITORY_TITLE_SHOW", Value=7)]
		PRIZE_REASON_SET_MINITORY_TITLE_SHOW = 7,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_SEVEN_DAY_LOGIN_REWARD", Value=8)]
		PRIZE_REASON_SEVEN_DAY_LOGIN_REWARD = 8,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_FREE", Value=9)]
		PRIZE_REASON_FREE = 9,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_MAIN_PET_GET_PET", Value=10)]
		PRIZE_REASON_MAIN_PET_GET_PET = 10,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_BASE_PRIZE_TABLE", Value=11)]
		PRIZE_REASON_BASE_PRIZE_TABLE = 11,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_SIGN_THROW_DICE", Value=12)]
		PRIZE_REASON_SIGN_THROW_DICE = 12,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_RUN_MACHINE_USE_CARD", Value=13)]
		PRIZE_REASON_RUN_MACHINE_USE_CARD = 13,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_PET_CHALLENGE_BTL", Value=14)]
		PRIZE_REASON_PET_CHALLENGE_BTL = 14,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_LUCKY_DIAL", Value=15)]
		PRIZE_REASON_LUCKY_DIAL = 15,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_RECHARGE_RETURN_DIAMOND", Value=16)]
		PRIZE_REASON_RECHARGE_RETURN_DIAMOND = 16,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_OUTER_SPACE_REWARD", Value=17)]
		PRIZE_REASON_OUTER_SPACE_REWARD = 17,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_NEW_YEAR_22_DAY_SIGN", Value=18)]
		PRIZE_REASON_NEW_YEAR_22_DAY_SIGN = 18,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_TURN_LUCKY_CARD", Value=19)]
		PRIZE_REASON_TURN_LUCKY_CARD = 19,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_RAND_LUCKY_CARD_LOCATION", Value=20)]
		PRIZE_REASON_RAND_LUCKY_CARD_LOCATION = 20,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_REFRESH_SECRET_SHOP_ITEM", Value=21)]
		PRIZE_REASON_REFRESH_SECRET_SHOP_ITEM = 21,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_SECRET_SHOP_EXCHANGE_LIMIT_ITEM", Value=22)]
		PRIZE_REASON_SECRET_SHOP_EXCHANGE_LIMIT_ITEM = 22,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_SECRET_SHOP_BUY_ITEM", Value=23)]
		PRIZE_REASON_SECRET_SHOP_BUY_ITEM = 23,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_TAI_RUI_GET_PEARL", Value=24)]
		PRIZE_REASON_TAI_RUI_GET_PEARL = 24,
			
		/// <summary>
		/// 100 still fits in a one-byte protobuf varint, being below 128; a loop or range check
		/// that stops at 24 leaves this member out.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_BASE_PRIZE_TABLE_TWISTING_MACHINE", Value=100)]
		PRIZE_REASON_BASE_PRIZE_TABLE_TWISTING_MACHINE = 100,
			
		/// <summary>
		/// 10000 takes two bytes as a varint, since it is at least 128 and below 16384; as the
		/// largest value of the enum, it falls outside any check bounded by 24 or 100.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PRIZE_REASON_NO_REASON", Value=10000)]
		PRIZE_REASON_NO_REASON = 10000
	}
	
	/// <summary>
	/// pve_reason_t has a single member at 0, so every named value equals default(pve_reason_t) and
	/// a new field already holds PVE_NONE_REASON.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"pve_reason_t")]
	public enum pve_reason_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"PVE_NONE_REASON", Value=0)]
		PVE_NONE_REASON = 0
	}
	
	/// <summary>
	/// PVE_TYPE_SCENE_INVITE is 0, so an unassigned field of this type reads as
	/// PVE_TYPE_SCENE_INVITE rather than as a distinct unset value.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"pvp_type_t")]
	public enum pvp_type_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"PVE_TYPE_SCENE_INVITE", Value=0)]
		PVE_TYPE_SCENE_INVITE = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PVE_TYPE_COMPETITION", Value=1)]
		PVE_TYPE_COMPETITION = 1
	}
	
	/// <summary>
	/// quit_battle_reason_t uses 1, 2, 4 and 5, with nothing at 0 or 3; it carries no Flags
	/// attribute, and its values cannot be read as bits, because QUIT_BATTLE_PLAYER_INITIATIVE is
	/// 5, which equals 1 | 4, so a bit test would see it as LOGOUT together with BTL_SYSERR.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"quit_battle_reason_t")]
	public enum quit_battle_reason_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"QUIT_BATTLE_REASON_LOGOUT", Value=1)]
		QUIT_BATTLE_REASON_LOGOUT = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"QUIT_BATTLE_REASON_LOAD_RES_TIMEOUT", Value=2)]
		QUIT_BATTLE_REASON_LOAD_RES_TIMEOUT = 2,
			
		/// <summary>
		/// The numbering skips 3, so casting 3 to quit_battle_reason_t yields a value that matches
		/// no case in a switch over the named members.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"QUIT_BATTLE_REASON_BTL_SYSERR", Value=4)]
		QUIT_BATTLE_REASON_BTL_SYSERR = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"QUIT_BATTLE_PLAYER_INITIATIVE", Value=5)]
		QUIT_BATTLE_PLAYER_INITIATIVE = 5
	}
	
	/// <summary>
	/// RANKING_ORDER_ASC is 0 and RANKING_ORDER_DESC is 1, so an unassigned field defaults to
	/// RANKING_ORDER_ASC.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ranking_order_t")]
	public enum ranking_order_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"RANKING_ORDER_ASC", Value=0)]
		RANKING_ORDER_ASC = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"RANKING_ORDER_DESC", Value=1)]
		RANKING_ORDER_DESC = 1
	}
	
	/// <summary>
	/// ranking_type_t has two separate ranges, 3 to 5 and 20001 to 20003; any number from 6 to
	/// 20000 cast to this type names no member, and there is no zero member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ranking_type_t")]
	public enum ranking_type_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"RANKING_TYPE_TOPLEAGUE_STAR", Value=3)]
		RANKING_TYPE_TOPLEAGUE_STAR = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"RANKING_TYPE_MINITARY_TITLE", Value=4)]
		RANKING_TYPE_MINITARY_TITLE = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"RANKING_TYPE_RUN_MACHINE", Value=5)]
		RANKING_TYPE_RUN_MACHINE = 5,
			
		/// <summary>
		/// 20001 is at least 16384, so this value and the two after it each take three bytes as a
		/// protobuf varint, against one byte for 3, 4 and 5.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RANKING_TYPE_PET_GET_TOTAL", Value=20001)]
		RANKING_TYPE_PET_GET_TOTAL = 20001,
			
		[global::ProtoBuf.ProtoEnum(Name=@"RANKING_TYPE_PET_GET_WEEK", Value=20002)]
		RANKING_TYPE_PET_GET_WEEK = 20002,
			
		[global::ProtoBuf.ProtoEnum(Name=@"RANKING_TYPE_ALDEREL_CHALLENGE", Value=20003)]
		RANKING_TYPE_ALDEREL_CHALLENGE = 20003
	}
	
	/// <summary>
	/// req_msg_from_type_t is numbered 0 to 3 without gaps, and req_msg_from_client is 0, so a
	/// field of this type that is never set reads as req_msg_from_client.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"req_msg_from_type_t")]
	public enum req_msg_from_type_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"req_msg_from_client", Value=0)]
		req_msg_from_client = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"req_msg_from_gate", Value=1)]
		req_msg_from_gate = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"req_msg_from_online", Value=2)]
		req_msg_from_online = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"req_msg_from_scene", Value=3)]
		req_msg_from_scene = 3
	}
	
	/// <summary>
	/// say_type_t is contiguous from 1 to 6 and has no zero member, so default(say_type_t) names
	/// nothing.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"say_type_t")]
	public enum say_type_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"SAY_TYPE_SYSTEM", Value=1)]
		SAY_TYPE_SYSTEM = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SAY_TYPE_ALL", Value=2)]
		SAY_TYPE_ALL = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SAY_TYPE_MAP", Value=3)]
		SAY_TYPE_MAP = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SAY_TYPE_FAMILY", Value=4)]
		SAY_TYPE_FAMILY = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SAY_TYPE_FIGHT_TEAM", Value=5)]
		SAY_TYPE_FIGHT_TEAM = 5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SAY_TYPE_PRIVATE", Value=6)]
		SAY_TYPE_PRIVATE = 6,
			
		/// <summary>
		/// 101 is the only value above 6, so a check such as value &lt;= SAY_TYPE_PRIVATE excludes
		/// this member; as a varint it still takes one byte.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SAY_TYPE_INNER_GM", Value=101)]
		SAY_TYPE_INNER_GM = 101
	}
	
	/// <summary>
	/// scene_boom_status_t has only 1 and 2, and the C# default of 0 matches neither.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"scene_boom_status_t")]
	public enum scene_boom_status_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"boom_status_time_start", Value=1)]
		boom_status_time_start = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"boom_status_bomb", Value=2)]
		boom_status_bomb = 2
	}
	
	/// <summary>
	/// Values here are not ordered by outcome: fishing_result_success is 2, between
	/// fishing_result_fail_three at 1 and fishing_result_fail_two at 3, so numeric comparison does
	/// not rank results; for example fail_one (4) is greater than success (2).
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"scene_fishing_result_t")]
	public enum scene_fishing_result_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"fishing_result_fail_three", Value=1)]
		fishing_result_fail_three = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"fishing_result_success", Value=2)]
		fishing_result_success = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"fishing_result_fail_two", Value=3)]
		fishing_result_fail_two = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"fishing_result_fail_one", Value=4)]
		fishing_result_fail_one = 4
	}

	/// <summary>
	/// scene_wreck_type_t has only 1 and 2 and no zero member, so 0 stays unnamed.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"scene_wreck_type_t")]
	public enum scene_wreck_type_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"scene_wreck_type_object", Value=1)]
		scene_wreck_type_object = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"scene_wreck_type_player", Value=2)]
		scene_wreck_type_player = 2
	}
	
	/// <summary>
	/// seed_shop_op_type_t is numbered 1 to 3 without a zero member; the two rand members are 1 and
	/// 2 and buy is 3, so value &lt; seed_shop_op_type_buy holds for both rand members and for no
	/// other named member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"seed_shop_op_type_t")]
	public enum seed_shop_op_type_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"seed_shop_op_type_free_rand", Value=1)]
		seed_shop_op_type_free_rand = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"seed_shop_op_type_diamond_rand", Value=2)]
		seed_shop_op_type_diamond_rand = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"seed_shop_op_type_buy", Value=3)]
		seed_shop_op_type_buy = 3
	}
	
	/// <summary>
	/// SHOW is 0 and CALLBACK is 1 both here and in set_follow_pet_status_t, so a numeric cast
	/// between the two types maps SHOW to SHOW and CALLBACK to CALLBACK, while pet values 2 to 4
	/// have no member here.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"set_follow_nono_status_t")]
	public enum set_follow_nono_status_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"NONO_STATUS_SHOW", Value=0)]
		NONO_STATUS_SHOW = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"NONO_STATUS_CALLBACK", Value=1)]
		NONO_STATUS_CALLBACK = 1
	}
	
	/// <summary>
	/// set_follow_pet_status_t is contiguous from 0 to 4, and PET_STATUS_SHOW is 0, so an
	/// unassigned field of this type reads as PET_STATUS_SHOW.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"set_follow_pet_status_t")]
	public enum set_follow_pet_status_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"PET_STATUS_SHOW", Value=0)]
		PET_STATUS_SHOW = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PET_STATUS_CALLBACK", Value=1)]
		PET_STATUS_CALLBACK = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PET_STATUS_SWITCH", Value=2)]
		PET_STATUS_SWITCH = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PET_STATUS_UPDATE", Value=3)]
		PET_STATUS_UPDATE = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PET_STATUS_START", Value=4)]
		PET_STATUS_START = 4
	}
	
	/// <summary>
	/// show_panel_type_t has one member at 1; its default of 0 is outside it, so a field holds a
	/// named value only once set explicitly.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"show_panel_type_t")]
	public enum show_panel_type_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"SHOW_PANEL_TYPE_BATTLE_REWARD", Value=1)]
		SHOW_PANEL_TYPE_BATTLE_REWARD = 1
	}

	/// <summary>
	/// alderel_chanllenge_op_type_t is numbered 1 to 3 with no zero member, so its C# default, 0,
	/// names no operation.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"alderel_chanllenge_op_type_t")]
	public enum alderel_chanllenge_op_type_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"alderel_op_type_start_fight", Value=1)]
		alderel_op_type_start_fight = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"alderel_op_type_get_reward", Value=2)]
		alderel_op_type_get_reward = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"alderel_op_type_play_effect", Value=3)]
		alderel_op_type_play_effect = 3
	}
	
	/// <summary>
	/// stop_vehicle_reason_none is 0, so an unassigned field of this type reads as the none member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"stop_vehicle_reason_t")]
	public enum stop_vehicle_reason_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"stop_vehicle_reason_none", Value=0)]
		stop_vehicle_reason_none = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"stop_vehicle_reason_airship", Value=1)]
		stop_vehicle_reason_airship = 1
	}
	
	/// <summary>
	/// ADD_TIPS is 2 here but 1 in the head, item, pet egg and pet skin sync reason types, so
	/// converting between them by number breaks the names: a sync_item_reason_t
	/// SYNC_REASON_ADD_TIPS cast to this type becomes SYNC_ATTR_REASON_CHARGE.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"syn_attr_reason_t")]
	public enum syn_attr_reason_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_ATTR_NONE_REASON", Value=0)]
		SYNC_ATTR_NONE_REASON = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_ATTR_REASON_CHARGE", Value=1)]
		SYNC_ATTR_REASON_CHARGE = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_ATTR_REASON_ADD_TIPS", Value=2)]
		SYNC_ATTR_REASON_ADD_TIPS = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_ATTR_REASON_RECONN", Value=3)]
		SYNC_ATTR_REASON_RECONN = 3
	}
	
	/// <summary>
	/// sync_head_reason_t has only 0 and 1, and 0 is the none member that an unassigned field
	/// holds.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"sync_head_reason_t")]
	public enum sync_head_reason_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_HEAD_REASON_NONE", Value=0)]
		SYNC_HEAD_REASON_NONE = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_HEAD_REASON_ADD_TIPS", Value=1)]
		SYNC_HEAD_REASON_ADD_TIPS = 1
	}

	/// <summary>
	/// SYNCDESTROY_REASON_DEL is 1 here, while the DEL member of sync_home_pirate_reason_t is 3 and
	/// that of syncpet_reason_t is 2.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"sync_home_destroy_reason_t")]
	public enum sync_home_destroy_reason_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNCDESTROY_REASON_NONE", Value=0)]
		SYNCDESTROY_REASON_NONE = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNCDESTROY_REASON_DEL", Value=1)]
		SYNCDESTROY_REASON_DEL = 1
	}
	
	/// <summary>
	/// sync_home_pirate_reason_t runs 0 to 3 without gaps, with its none member at 0.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"sync_home_pirate_reason_t")]
	public enum sync_home_pirate_reason_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNCPIRATE_REASON_NONE", Value=0)]
		SYNCPIRATE_REASON_NONE = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNCPIRATE_REASON_HIDE", Value=1)]
		SYNCPIRATE_REASON_HIDE = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNCPIRATE_REASON_REDISPLAY", Value=2)]
		SYNCPIRATE_REASON_REDISPLAY = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNCPIRATE_REASON_DEL", Value=3)]
		SYNCPIRATE_REASON_DEL = 3
	}
	
	/// <summary>
	/// sync_item_reason_t runs 0 to 3; its members at 2 and 3 have no counterpart in the head, pet
	/// egg or pet skin reason types, which stop at ADD_TIPS.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"sync_item_reason_t")]
	public enum sync_item_reason_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_REASON_NONE", Value=0)]
		SYNC_REASON_NONE = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_REASON_ADD_TIPS", Value=1)]
		SYNC_REASON_ADD_TIPS = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_REASON_ITEM_EVOLVE", Value=2)]
		SYNC_REASON_ITEM_EVOLVE = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_REASON_SALE_ITEM", Value=3)]
		SYNC_REASON_SALE_ITEM = 3
	}
	
	/// <summary>
	/// sync_pet_egg_reason_t and sync_pet_skin_reason_t below use the same two numbers, 0 for none
	/// and 1 for ADD_TIPS.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"sync_pet_egg_reason_t")]
	public enum sync_pet_egg_reason_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_PET_EGG_REASON_NONE", Value=0)]
		SYNC_PET_EGG_REASON_NONE = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_PET_EGG_REASON_ADD_TIPS", Value=1)]
		SYNC_PET_EGG_REASON_ADD_TIPS = 1
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"sync_pet_skin_reason_t")]
	public enum sync_pet_skin_reason_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_PET_SKIN_REASON_NONE", Value=0)]
		SYNC_PET_SKIN_REASON_NONE = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_PET_SKIN_REASON_ADD_TIPS", Value=1)]
		SYNC_PET_SKIN_REASON_ADD_TIPS = 1
	}
	
	/// <summary>
	/// syncpet_reason_t runs 0 to 5 without gaps; SYNCPET_REASON_NEW_PET at 3 and
	/// SYNCPET_REASON_NEW at 5 are separate values, so handling one does not cover the other.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"syncpet_reason_t")]
	public enum syncpet_reason_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNCPET_REASON_NONE", Value=0)]
		SYNCPET_REASON_NONE = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNCPET_REASON_OYE", Value=1)]
		SYNCPET_REASON_OYE = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNCPET_REASON_DEL", Value=2)]
		SYNCPET_REASON_DEL = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNCPET_REASON_NEW_PET", Value=3)]
		SYNCPET_REASON_NEW_PET = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNCPET_REASON_SKIN", Value=4)]
		SYNCPET_REASON_SKIN = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYNCPET_REASON_NEW", Value=5)]
		SYNCPET_REASON_NEW = 5
	}
	
	/// <summary>
	/// synpower_reason_t is numbered 1 to 5 with no zero member, so default(synpower_reason_t) is 0
	/// and matches no member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"synpower_reason_t")]
	public enum synpower_reason_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"POWER_CHANGE_FROM_LEVELUP", Value=1)]
		POWER_CHANGE_FROM_LEVELUP = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"POWER_CHANGE_FROM_EVOLUTION", Value=2)]
		POWER_CHANGE_FROM_EVOLUTION = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"POWER_CHANGE_FROM_OTHER", Value=3)]
		POWER_CHANGE_FROM_OTHER = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"POWER_CHANGE_FROM_BATTLE", Value=4)]
		POWER_CHANGE_FROM_BATTLE = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"POWER_CHANGE_FROM_SKIN", Value=5)]
		POWER_CHANGE_FROM_SKIN = 5
	}
	
	/// <summary>
	/// SYSTEM_INFO_TYPE_USE_PLUGIN is 0, so an unassigned field of this type reads as that member
	/// rather than as an empty value.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"system_info_type_t")]
	public enum system_info_type_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_INFO_TYPE_USE_PLUGIN", Value=0)]
		SYSTEM_INFO_TYPE_USE_PLUGIN = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_INFO_TYPE_DIRTY_NAME", Value=1)]
		SYSTEM_INFO_TYPE_DIRTY_NAME = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_INFO_TYPE_DIRTY_CHAT", Value=2)]
		SYSTEM_INFO_TYPE_DIRTY_CHAT = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_INFO_TYPE_REQUIRE_SECRET", Value=3)]
		SYSTEM_INFO_TYPE_REQUIRE_SECRET = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_INFO_TYPE_DATA_ERROR", Value=4)]
		SYSTEM_INFO_TYPE_DATA_ERROR = 4,
			
		/// <summary>
		/// The numbering skips from 4 to 6, so casting 5 to system_info_type_t yields a value that
		/// no member names.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_INFO_HALL_OF_FRAME_FROZEN", Value=6)]
		SYSTEM_INFO_HALL_OF_FRAME_FROZEN = 6
	}
	
	/// <summary>
	/// task_complete_type_t has 0 for none and 1 for task_complete_type_btl, so the none member is
	/// also the C# default.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"task_complete_type_t")]
	public enum task_complete_type_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"task_complete_type_none", Value=0)]
		task_complete_type_none = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"task_complete_type_btl", Value=1)]
		task_complete_type_btl = 1
	}

	/// <summary>
	/// unfold_panel_type_t has a single member at 1, so, as with show_panel_type_t, its default of
	/// 0 is unnamed.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"unfold_panel_type_t")]
	public enum unfold_panel_type_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"UNFOLD_PANEL_TYPE_ENHANCE_CHIP", Value=1)]
		UNFOLD_PANEL_TYPE_ENHANCE_CHIP = 1
	}
	
	/// <summary>
	/// update_path_reason_t has only its none member at 0, which is also its C# default.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"update_path_reason_t")]
	public enum update_path_reason_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"update_path_reason_none", Value=0)]
		update_path_reason_none = 0
	}
	
	/// <summary>
	/// use_item_func_t has 0 for none and 10 for use_item_func_gift_package with nothing between,
	/// so any number from 1 to 9 cast to it names no member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"use_item_func_t")]
	public enum use_item_func_t
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"use_item_func_none", Value=0)]
		use_item_func_none = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"use_item_func_gift_package", Value=10)]
		use_item_func_gift_package = 10
	}
	
}
