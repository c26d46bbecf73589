/*
 * Declares the numeric codes that the online protocol serializes through protobuf-net. In every
 * member, the ProtoEnum Value equals the C# value, and that number is what goes on the wire.
 * Inserting or renumbering members therefore changes what a peer decodes, while renaming them does
 * not. Many of these enums start at 1, so they have no member for the C# default 0. A few end in a
 * _max or _END member placed after the real ones. bit_info_t is a table of numeric ranges rather
 * than a list of choices.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace onlineproto
{

    /// <summary>
    /// These numbers are positions in ranges, not choices. There are three pet blocks of 20000 each
    /// (1 to 20000, 20001 to 40000, 40001 to 60000), two single positions at 60001 and 60002, and a
    /// writable span from 70000 to 79999. The numbers 60003 to 69999 are unassigned.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"bit_info_t")]
    public enum bit_info_t
    {
        /// <summary>
        /// BIT_INFO_START is 0, one below the first pet block, so position 0 lies in no Start/End
        /// pair.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BIT_INFO_START", Value = 0)]
        BIT_INFO_START = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"kPetOwnBitStart", Value = 1)]
        kPetOwnBitStart = 1,
        /// <summary>
        /// The ends are inclusive: kPetOwnBitStart to kPetOwnBitEnd covers 20000 - 1 + 1 = 20000
        /// positions. Each following block starts at the previous End plus one, so a new block must
        /// not overlap any existing Start/End pair.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kPetOwnBitEnd", Value = 20000)]
        kPetOwnBitEnd = 20000,
        [global::ProtoBuf.ProtoEnum(Name = @"kPetBookFindBitStart", Value = 20001)]
        kPetBookFindBitStart = 20001,
        [global::ProtoBuf.ProtoEnum(Name = @"kPetBookFindBitEnd", Value = 40000)]
        kPetBookFindBitEnd = 40000,
        [global::ProtoBuf.ProtoEnum(Name = @"kPetBookReadBitStart", Value = 40001)]
        kPetBookReadBitStart = 40001,
        [global::ProtoBuf.ProtoEnum(Name = @"kPetBookReadBitEnd", Value = 60000)]
        kPetBookReadBitEnd = 60000,
        /// <summary>
        /// These two are single positions, not Start/End pairs. They take the first two numbers
        /// after kPetBookReadBitEnd.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kLogicCaseQuestSurvey", Value = 60001)]
        kLogicCaseQuestSurvey = 60001,
        [global::ProtoBuf.ProtoEnum(Name = @"kLogicCaseFirstCharge", Value = 60002)]
        kLogicCaseFirstCharge = 60002,
        /// <summary>
        /// The writable span covers 79999 - 70000 + 1 = 10000 positions. Every other named position
        /// except the two 79999 ends is below 70000 and so outside this span.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BIT_INFO_WRITABLE_START", Value = 70000)]
        BIT_INFO_WRITABLE_START = 70000,
        [global::ProtoBuf.ProtoEnum(Name = @"BIT_INFO_WRITABLE_END", Value = 79999)]
        BIT_INFO_WRITABLE_END = 79999,
        /// <summary>
        /// This has the same value as BIT_INFO_WRITABLE_END, so the two compare equal and 79999 has
        /// two names. Enum.ToString or Enum.GetName on 79999 may return either one.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BIT_INFO_END", Value = 79999)]
        BIT_INFO_END = 79999,
    }

    /// <summary>
    /// Its only member is at 0, the C# default, so default(conditional_evolution_reason_t) is
    /// EVOLUTION_NORMAL.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"conditional_evolution_reason_t")]
    public enum conditional_evolution_reason_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"EVOLUTION_NORMAL", Value = 0)]
        EVOLUTION_NORMAL = 0,
    }

    /// <summary>
    /// Its only member is 1, so a zero value of this type names no member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"conditional_pet_add_effort_reason_t")]
    public enum conditional_pet_add_effort_reason_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"PET_ADD_EFFORT_FROM_SELF_POOL", Value = 1)]
        PET_ADD_EFFORT_FROM_SELF_POOL = 1,
    }

    /// <summary>
    /// DEVICE_BIND_PET_OP_BIND is 0, so an op left at its default means bind, not callback.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"device_bind_pet_op_t")]
    public enum device_bind_pet_op_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"DEVICE_BIND_PET_OP_BIND", Value = 0)]
        DEVICE_BIND_PET_OP_BIND = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"DEVICE_BIND_PET_OP_CALLBACK", Value = 1)]
        DEVICE_BIND_PET_OP_CALLBACK = 1,
    }

    /// <summary>
    /// Locations are numbered 0 to 2. The default 0 is EGG_LOC_TO_BE_PICKED, not the package or
    /// hatch location.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"egg_location_t")]
    public enum egg_location_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"EGG_LOC_TO_BE_PICKED", Value = 0)]
        EGG_LOC_TO_BE_PICKED = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"EGG_LOC_PACKAGE", Value = 1)]
        EGG_LOC_PACKAGE = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"EGG_LOC_HATCH", Value = 2)]
        EGG_LOC_HATCH = 2,
    }

    /// <summary>
    /// Modes start at 1, so 0 matches neither single nor team mode.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"enter_scene_mode")]
    public enum enter_scene_mode
    {
        [global::ProtoBuf.ProtoEnum(Name = @"enter_scene_single_mode", Value = 1)]
        enter_scene_single_mode = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enter_scene_team_mode", Value = 2)]
        enter_scene_team_mode = 2,
    }

    /// <summary>
    /// Values are numbered 0 to 3 with no gaps. The default 0 is enum_item_location_type_normal.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"enum_item_location_type")]
    public enum enum_item_location_type
    {
        [global::ProtoBuf.ProtoEnum(Name = @"enum_item_location_type_normal", Value = 0)]
        enum_item_location_type_normal = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"enum_item_location_type_ui", Value = 1)]
        enum_item_location_type_ui = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enum_item_location_type_store", Value = 2)]
        enum_item_location_type_store = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"enum_item_location_type_nono", Value = 3)]
        enum_item_location_type_nono = 3,
    }

    /// <summary>
    /// Real types run 0 to 10 with no gaps, and enum_item_type_max is 11: one past the last type
    /// and equal to the number of members before it. Adding a type keeps this only if the new one
    /// takes 11 and the max member moves up by one.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"enum_item_type")]
    public enum enum_item_type
    {
        [global::ProtoBuf.ProtoEnum(Name = @"enum_item_type_none", Value = 0)]
        enum_item_type_none = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"enum_item_type_res", Value = 1)]
        enum_item_type_res = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enum_item_type_tool", Value = 2)]
        enum_item_type_tool = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"enum_item_type_pet_item", Value = 3)]
        enum_item_type_pet_item = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"enum_item_type_pet_drug", Value = 4)]
        enum_item_type_pet_drug = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"enum_item_type_carry", Value = 5)]
        enum_item_type_carry = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"enum_item_type_fitment", Value = 6)]
        enum_item_type_fitment = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"enum_item_type_egg", Value = 7)]
        enum_item_type_egg = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"enum_item_type_nono", Value = 8)]
        enum_item_type_nono = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"enum_item_type_decorate", Value = 9)]
        enum_item_type_decorate = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"enum_item_type_gift_package", Value = 10)]
        enum_item_type_gift_package = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"enum_item_type_max", Value = 11)]
        enum_item_type_max = 11,
    }

    /// <summary>
    /// Values 0 to 6 have no gaps, then unit_type_player jumps to 999. That leaves 7 to 998 free
    /// for new kinds without moving the player value.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"enum_unit_type")]
    public enum enum_unit_type
    {
        [global::ProtoBuf.ProtoEnum(Name = @"unit_type_pet", Value = 0)]
        unit_type_pet = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"unit_type_item", Value = 1)]
        unit_type_item = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"unit_type_npc", Value = 2)]
        unit_type_npc = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"unit_type_effect", Value = 3)]
        unit_type_effect = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"unit_type_anima", Value = 4)]
        unit_type_anima = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"unit_type_audio", Value = 5)]
        unit_type_audio = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"unit_type_boss", Value = 6)]
        unit_type_boss = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"unit_type_player", Value = 999)]
        unit_type_player = 999,
    }

    /// <summary>
    /// This follows the same layout as enum_item_type: real values 0 to 2, then weather_type_max =
    /// 3, which is the number of members before it. The default 0 is weather_type_sunny.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"enum_weather_type")]
    public enum enum_weather_type
    {
        [global::ProtoBuf.ProtoEnum(Name = @"weather_type_sunny", Value = 0)]
        weather_type_sunny = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"weather_type_rain", Value = 1)]
        weather_type_rain = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"weather_type_thunder", Value = 2)]
        weather_type_thunder = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"weather_type_max", Value = 3)]
        weather_type_max = 3,
    }

    /// <summary>
    /// This enum starts at 1 and is separate from conditional_evolution_reason_t. In that enum 0 is
    /// EVOLUTION_NORMAL, but here 0 names nothing.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"evolution_reason_t")]
    public enum evolution_reason_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"EVOLUTION_FROM_BATTLE", Value = 1)]
        EVOLUTION_FROM_BATTLE = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"EVOLUTION_FROM_OTHER", Value = 2)]
        EVOLUTION_FROM_OTHER = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"EVOLUTION_FROM_MULTI_BRANCH", Value = 3)]
        EVOLUTION_FROM_MULTI_BRANCH = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"EVOLUTION_FROM_SP_SUPER", Value = 4)]
        EVOLUTION_FROM_SP_SUPER = 4,
    }

    /// <summary>
    /// Values 1 and 2 have the same BATTLE and OTHER meanings as in levelup_reason_t.
    /// EXP_FROM_DRUGS at 3 has no matching member there.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"exp_reason_t")]
    public enum exp_reason_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"EXP_FROM_BATTLE", Value = 1)]
        EXP_FROM_BATTLE = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"EXP_FROM_OTHER", Value = 2)]
        EXP_FROM_OTHER = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"EXP_FROM_DRUGS", Value = 3)]
        EXP_FROM_DRUGS = 3,
    }

    /// <summary>
    /// The three game types are numbered 1 to 3, and none is 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"game_type_t")]
    public enum game_type_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_TYPE_OUTER_SPACE_YUN_XIAO_FEI_TU", Value = 1)]
        GAME_TYPE_OUTER_SPACE_YUN_XIAO_FEI_TU = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_TYPE_OUTER_SPACE_JIE_ZOU_DONG_KU", Value = 2)]
        GAME_TYPE_OUTER_SPACE_JIE_ZOU_DONG_KU = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_TYPE_OUTER_SPACE_BING_LING_MI_GONG", Value = 3)]
        GAME_TYPE_OUTER_SPACE_BING_LING_MI_GONG = 3,
    }

    /// <summary>
    /// The default 0 is GET_PLAYER_INFO_REASON_NONE. The other three use bare names with no prefix.
    /// In a .proto schema, enum value names share one scope per package, so bare names such as
    /// ENTER_BATTLE must stay distinct from every other enum's value names.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"get_player_info_reason_t")]
    public enum get_player_info_reason_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"GET_PLAYER_INFO_REASON_NONE", Value = 0)]
        GET_PLAYER_INFO_REASON_NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"OPEN_CHARACTER_MODULE", Value = 1)]
        OPEN_CHARACTER_MODULE = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"REFRESH_ROLE_VIEW", Value = 2)]
        REFRESH_ROLE_VIEW = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"ENTER_BATTLE", Value = 3)]
        ENTER_BATTLE = 3,
    }

    /// <summary>
    /// Its only member is 23, so 0 to 22, including the default, name nothing here.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"global_attr_type_t")]
    public enum global_attr_type_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"GLOBAL_ATTR_CHRISTMAS_TREE", Value = 23)]
        GLOBAL_ATTR_CHRISTMAS_TREE = 23,
    }

    /// <summary>
    /// Operations run 1 to 8 with no gaps, and none is 0. FARM_OP_RECLAIM and FARM_OP_RECLAIMABLE
    /// are separate members at 1 and 8.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"green_house_op_type_t")]
    public enum green_house_op_type_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"FARM_OP_RECLAIM", Value = 1)]
        FARM_OP_RECLAIM = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"FARM_OP_PLANT", Value = 2)]
        FARM_OP_PLANT = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"FARM_OP_HARVEST", Value = 3)]
        FARM_OP_HARVEST = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"FARM_OP_STEAL", Value = 4)]
        FARM_OP_STEAL = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"FARM_OP_WATER_ADD_SPEED", Value = 5)]
        FARM_OP_WATER_ADD_SPEED = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"FARM_OP_CLEAR_BUGS", Value = 6)]
        FARM_OP_CLEAR_BUGS = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"FARM_OP_CLEAR_GRASS", Value = 7)]
        FARM_OP_CLEAR_GRASS = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"FARM_OP_RECLAIMABLE", Value = 8)]
        FARM_OP_RECLAIMABLE = 8,
    }

    /// <summary>
    /// Steal and add-speed are 1 and 2 here but 4 and 5 in green_house_op_type_t. A number taken
    /// from one enum means a different member in the other.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"green_house_visit_action_type_t")]
    public enum green_house_visit_action_type_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"GREEN_HOUSE_VISIT_ACTION_STEAL", Value = 1)]
        GREEN_HOUSE_VISIT_ACTION_STEAL = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"GREEN_HOUSE_VISIT_ACTION_ADD_SPEED", Value = 2)]
        GREEN_HOUSE_VISIT_ACTION_ADD_SPEED = 2,
    }

    /// <summary>
    /// The default 0 is OPERATE_NORMAL. The other operations follow at 1 to 3 with no gaps.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"learn_skill_operate_t")]
    public enum learn_skill_operate_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"OPERATE_NORMAL", Value = 0)]
        OPERATE_NORMAL = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"OPERATE_LEARN", Value = 1)]
        OPERATE_LEARN = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"OPERATE_SWITCH", Value = 2)]
        OPERATE_SWITCH = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"OPERATE_USE_SKILL_SWITCH", Value = 3)]
        OPERATE_USE_SKILL_SWITCH = 3,
    }

    /// <summary>
    /// This shares 1 and 2 with the BATTLE and OTHER members of exp_reason_t, and has no member at
    /// 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"levelup_reason_t")]
    public enum levelup_reason_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"LEVELUP_FROM_BATTLE", Value = 1)]
        LEVELUP_FROM_BATTLE = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"LEVELUP_FROM_OTHER", Value = 2)]
        LEVELUP_FROM_OTHER = 2,
    }

    /// <summary>
    /// Its only member is 1, so 0 names no listing type.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"listing_type_t")]
    public enum listing_type_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"LISTING_TYPE_XXX", Value = 1)]
        LISTING_TYPE_XXX = 1,
    }

    /// <summary>
    /// Statuses run 0 to 3, and the default is UNREAD. UNREAD, UNGETATTACH, GOTATTACH and DELETED
    /// are bare names, so they fall under the same per-package uniqueness rule for .proto enum
    /// value names.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"mail_status_t")]
    public enum mail_status_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"UNREAD", Value = 0)]
        UNREAD = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"UNGETATTACH", Value = 1)]
        UNGETATTACH = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"GOTATTACH", Value = 2)]
        GOTATTACH = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"DELETED", Value = 3)]
        DELETED = 3,
    }

    /// <summary>
    /// Display types are numbered 1 to 3, and none is the default 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"object_display_type_t")]
    public enum object_display_type_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"scene_object_only_show_player_model", Value = 1)]
        scene_object_only_show_player_model = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"scene_object_show_player_all_info", Value = 2)]
        scene_object_show_player_all_info = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"scene_object_hide", Value = 3)]
        scene_object_hide = 3,
    }

    /// <summary>
    /// The default 0 is ALL_TYPE. Units and players follow at 1 and 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"object_type_t")]
    public enum object_type_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"ALL_TYPE", Value = 0)]
        ALL_TYPE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"UNIT_TYPE", Value = 1)]
        UNIT_TYPE = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_TYPE", Value = 2)]
        PLAYER_TYPE = 2,
    }

    /// <summary>
    /// The two reasons are 1 and 2, so 0 names no offline reason.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"offline_reason_t")]
    public enum offline_reason_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"offline_reason_swap_scene", Value = 1)]
        offline_reason_swap_scene = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"offline_reason_disconnect", Value = 2)]
        offline_reason_disconnect = 2,
    }

    /// <summary>
    /// The operations run 1 to 3 with no gaps, and none is 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"pal_sis_op_type_t")]
    public enum pal_sis_op_type_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"pal_sis_op_type_accept_task", Value = 1)]
        pal_sis_op_type_accept_task = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"pal_sis_op_type_submit_task", Value = 2)]
        pal_sis_op_type_submit_task = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"pal_sis_op_type_receive_award", Value = 3)]
        pal_sis_op_type_receive_award = 3,
    }

    /// <summary>
    /// Its only member is 0, which is also the C# default.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"pet_function_bit_t")]
    public enum pet_function_bit_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"PET_FUNCTION_BIT_LOVE", Value = 0)]
        PET_FUNCTION_BIT_LOVE = 0,
    }

    /// <summary>
    /// The default 0 is IN_BAG. The two storage locations follow at 1 and 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"pet_location_t")]
    public enum pet_location_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"IN_BAG", Value = 0)]
        IN_BAG = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"IN_ALREADY_ABANDON_STORAGE", Value = 1)]
        IN_ALREADY_ABANDON_STORAGE = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"IN_SHARED_STORAGE", Value = 2)]
        IN_SHARED_STORAGE = 2,
    }

    /// <summary>
    /// Its only member is 1, so a zero value of this type names no member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"player_add_status_reason_t")]
    public enum player_add_status_reason_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"add_status_reason_fall", Value = 1)]
        add_status_reason_fall = 1,
    }

    /// <summary>
    /// Reasons run 0 to 9 with no gaps. The default 0 is player_move_reason_normal.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"player_move_reason_t")]
    public enum player_move_reason_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"player_move_reason_normal", Value = 0)]
        player_move_reason_normal = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"player_move_reason_jump", Value = 1)]
        player_move_reason_jump = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"player_move_reason_tornado", Value = 2)]
        player_move_reason_tornado = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"player_move_reason_enter_unwalk", Value = 3)]
        player_move_reason_enter_unwalk = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"player_move_reason_jump_origin", Value = 4)]
        player_move_reason_jump_origin = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"player_move_reason_reconnect_succ", Value = 5)]
        player_move_reason_reconnect_succ = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"player_move_reason_push_box", Value = 6)]
        player_move_reason_push_box = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"player_move_reason_ship_location", Value = 7)]
        player_move_reason_ship_location = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"player_move_reason_hot_area_move_pos", Value = 8)]
        player_move_reason_hot_area_move_pos = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"player_move_reason_task_move_pos", Value = 9)]
        player_move_reason_task_move_pos = 9,
    }

    /// <summary>
    /// The lock is 1 and the unlock is 2, so 0 names neither.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"player_screen_update_type")]
    public enum player_screen_update_type
    {
        [global::ProtoBuf.ProtoEnum(Name = @"player_screen_lock", Value = 1)]
        player_screen_lock = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"player_screen_unlock", Value = 2)]
        player_screen_unlock = 2,
    }

    /// <summary>
    /// Price types run 1 to 3, and none is 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"price_type_t")]
    public enum price_type_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"PRODUCT_PRICE_TYPE_DIAMOND", Value = 1)]
        PRODUCT_PRICE_TYPE_DIAMOND = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"PRODUCT_PRICE_TYPE_SILVER_DIAMOND", Value = 2)]
        PRODUCT_PRICE_TYPE_SILVER_DIAMOND = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"PRODUCT_PRICE_TYPE_GOLD", Value = 3)]
        PRODUCT_PRICE_TYPE_GOLD = 3,
    }

    /// <summary>
    /// Prize element types run 1 to 8 with no gaps, and none is 0. PRIZE_ELEM_TYPE_UPDATE_PET at 8
    /// is the highest.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"prize_elem_type_t")]
    public enum prize_elem_type_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"PRIZE_ELEM_TYPE_ITEM", Value = 1)]
        PRIZE_ELEM_TYPE_ITEM = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"PRIZE_ELEM_TYPE_ATTR", Value = 2)]
        PRIZE_ELEM_TYPE_ATTR = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"PRIZE_ELEM_TYPE_PET", Value = 3)]
        PRIZE_ELEM_TYPE_PET = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"PRIZE_ELEM_TYPE_PET_EGG", Value = 4)]
        PRIZE_ELEM_TYPE_PET_EGG = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"PRIZE_ELEM_TYPE_SKIN", Value = 5)]
        PRIZE_ELEM_TYPE_SKIN = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"PRIZE_ELEM_TYPE_SUIT", Value = 6)]
        PRIZE_ELEM_TYPE_SUIT = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"PRIZE_ELEM_TYPE_HEAD", Value = 7)]
        PRIZE_ELEM_TYPE_HEAD = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"PRIZE_ELEM_TYPE_UPDATE_PET", Value = 8)]
        PRIZE_ELEM_TYPE_UPDATE_PET = 8,
    }

}
