#pragma warning disable CS1591, CS0612, CS3021
namespace loginproto
{

    /// <summary>
    /// The numbers skip 2 and 3, so a received 2 or 3 matches no member. The value 0 is the C#
    /// default, so default(active_status_t) is ACTIVE_STATUS_OK.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"active_status_t")]
    public enum active_status_t
    {
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVE_STATUS_OK", Value = 0)]
        ACTIVE_STATUS_OK = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVE_STATUS_WRONG_ACTIVE_CODE_TOO_MUCH", Value = 1)]
        ACTIVE_STATUS_WRONG_ACTIVE_CODE_TOO_MUCH = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVE_STATUS_WRONG_VERIFY_CODE", Value = 4)]
        ACTIVE_STATUS_WRONG_VERIFY_CODE = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"ACTIVE_STATUS_ACCOUNT_UNSAFE", Value = 5)]
        ACTIVE_STATUS_ACCOUNT_UNSAFE = 5,
    }

    /// <summary>
    /// Distribution channel identifiers. The numbering is grouped: 1 to 17 and 51 to 53 carry the
    /// U8 prefix, 101 to 104 and 201 carry the GARVOBEX prefix, and 1001 is the robot channel. New
    /// members should keep to their group's range.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"channel_id_t")]
    public enum channel_id_t
    {
        /// <summary>
        /// The first U8 block runs from 1 to 17 with no gaps. No member has 0, so
        /// default(channel_id_t) names no channel, and Enum.IsDefined returns false for it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_YSDK", Value = 1)]
        CHANNEL_ID_U8_YSDK = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_XIAOMI", Value = 2)]
        CHANNEL_ID_U8_XIAOMI = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_UC", Value = 3)]
        CHANNEL_ID_U8_UC = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_360", Value = 4)]
        CHANNEL_ID_U8_360 = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_BAIDU", Value = 5)]
        CHANNEL_ID_U8_BAIDU = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_4399", Value = 6)]
        CHANNEL_ID_U8_4399 = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_OPPO", Value = 7)]
        CHANNEL_ID_U8_OPPO = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_VIVO", Value = 8)]
        CHANNEL_ID_U8_VIVO = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_HUAWEI", Value = 9)]
        CHANNEL_ID_U8_HUAWEI = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_LENOVO", Value = 10)]
        CHANNEL_ID_U8_LENOVO = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_COOLPAD", Value = 11)]
        CHANNEL_ID_U8_COOLPAD = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_JINLI", Value = 12)]
        CHANNEL_ID_U8_JINLI = 12,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_MEIZU", Value = 13)]
        CHANNEL_ID_U8_MEIZU = 13,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_PPS", Value = 14)]
        CHANNEL_ID_U8_PPS = 14,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_MEITU", Value = 15)]
        CHANNEL_ID_U8_MEITU = 15,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_BILIBILI", Value = 16)]
        CHANNEL_ID_U8_BILIBILI = 16,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_SAMSUNG", Value = 17)]
        CHANNEL_ID_U8_SAMSUNG = 17,
        /// <summary>
        /// The second U8 block starts at 51, which leaves 18 to 50 unused. Its three members take
        /// 51, 52 and 53.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_GOOGLE", Value = 51)]
        CHANNEL_ID_U8_GOOGLE = 51,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_FACEBOOK", Value = 52)]
        CHANNEL_ID_U8_FACEBOOK = 52,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_U8_TOURIST", Value = 53)]
        CHANNEL_ID_U8_TOURIST = 53,
        /// <summary>
        /// The GARVOBEX block runs 101 to 104 in order, followed by a single member at 201.
        /// Together with the U8 blocks and the robot value, that gives 17 + 3 + 4 + 1 + 1 = 26
        /// members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_GARVOBEX", Value = 101)]
        CHANNEL_ID_GARVOBEX = 101,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_GARVOBEX_HAOYOU", Value = 102)]
        CHANNEL_ID_GARVOBEX_HAOYOU = 102,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_GARVOBEX_TAPTAP", Value = 103)]
        CHANNEL_ID_GARVOBEX_TAPTAP = 103,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_GARVOBEX_4399", Value = 104)]
        CHANNEL_ID_GARVOBEX_4399 = 104,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_GARVOBEX_IOS", Value = 201)]
        CHANNEL_ID_GARVOBEX_IOS = 201,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_ID_ROBOT", Value = 1001)]
        CHANNEL_ID_ROBOT = 1001,
    }

    /// <summary>
    /// Values 0 to 6 have no gaps. The wrong-verify-code and account-unsafe results also exist in
    /// active_status_t but at different numbers, so casting between the two enums by number changes
    /// the meaning: 5 is WRONG_VERIFY_CODE here but ACCOUNT_UNSAFE there.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"login_status_t")]
    public enum login_status_t
    {
        /// <summary>
        /// The value 0 is the C# default, so default(login_status_t) is LOGIN_STATUS_LOGIN_OK.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_STATUS_LOGIN_OK", Value = 0)]
        LOGIN_STATUS_LOGIN_OK = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_STATUS_WRONG_PASSWD", Value = 1)]
        LOGIN_STATUS_WRONG_PASSWD = 1,
        /// <summary>
        /// Each result that has a too-many variant places it one number higher: 1 and 2 for the
        /// password, 3 and 4 for the city.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_STATUS_WRONG_PASSWD_TOO_MUCH", Value = 2)]
        LOGIN_STATUS_WRONG_PASSWD_TOO_MUCH = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_STATUS_LOGIN_IN_DIFF_CITY", Value = 3)]
        LOGIN_STATUS_LOGIN_IN_DIFF_CITY = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_STATUS_LOGIN_IN_DIFF_CITY_TOO_MUCH", Value = 4)]
        LOGIN_STATUS_LOGIN_IN_DIFF_CITY_TOO_MUCH = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_STATUS_WRONG_VERIFY_CODE", Value = 5)]
        LOGIN_STATUS_WRONG_VERIFY_CODE = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_STATUS_ACCOUNT_UNSAFE", Value = 6)]
        LOGIN_STATUS_ACCOUNT_UNSAFE = 6,
    }

}
