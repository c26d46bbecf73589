/*
 * Declares protobuf-net message contracts in the onlineproto namespace for pet experience, pet
 * skins, the run machine, pet function flags and pet fusion. Each class is a plain data holder
 * whose properties map to numbered wire tags. Every cs_ class except cs_pet_fuse has an sc_ class
 * with the same suffix, and several sc_ classes carry no fields at all. Repeated fields are
 * get-only lists that the serializer fills in place. Optional fields with a DefaultValue are left
 * off the wire when they equal that default, so each field initializer has to agree with its
 * DefaultValue attribute for a round trip to restore the same value.
 */
using UnityEngine;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using System;

namespace onlineproto
{ 
/// <summary>
/// Holds one repeated field of pet_exp_level_chg_t entries and nothing else, so an empty list
/// encodes to zero bytes.
/// </summary>
[ProtoContract(Name = "sc_battle_end_exp_level_chg_noti")]
[Serializable]
public class sc_battle_end_exp_level_chg_noti : IExtensible
{
    /// <summary>
    /// Readonly and initialized here, so the getter never returns null. protobuf-net adds decoded
    /// items to this same instance rather than assigning a new list, which is why no setter is
    /// needed.
    /// </summary>
    private readonly List<onlineproto.pet_exp_level_chg_t> _pet_list = new List<onlineproto.pet_exp_level_chg_t>();
    /// <summary>
    /// Tag 1 is this field's wire identity, and renumbering it breaks decoding with any peer that
    /// uses the old number. Each element is written as its own length-delimited entry under that
    /// tag.
    /// </summary>
    [ProtoMember(1, Name = @"pet_list",DataFormat = DataFormat.Default)]
    public List<onlineproto.pet_exp_level_chg_t> pet_list
    {
        get { return _pet_list; }
    }
    /// <summary>
    /// Stays null until something asks for it with createIfMissing set to true. It holds any tags
    /// this class does not declare, so they survive a decode and re-encode.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it can only be reached through an IExtensible
    /// reference. Extensible.GetExtensionObject creates the store through the ref argument only
    /// when createIfMissing is true. Otherwise it returns whatever is already stored, which may be
    /// null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Carries only a list of catch_time values; an empty list is legal and produces an empty message.
/// </summary>
[ProtoContract(Name = "cs_get_pet_daily_exp")]
[Serializable]
public class cs_get_pet_daily_exp : IExtensible
{
    private readonly List<uint> _catch_time = new List<uint>();
    /// <summary>
    /// TwosComplement on a uint writes each element as a plain varint, so 1 takes one byte and 300
    /// takes two. No IsPacked setting is given, so each element carries its own tag.
    /// </summary>
    [ProtoMember(1, Name = @"catch_time", DataFormat = DataFormat.TwosComplement)]
    public List<uint> catch_time
    {
        get { return _catch_time; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Two independent repeated fields. Nothing here keeps catch_time and add_exp the same length, so a
/// reader that pairs them by index has to handle unequal lengths itself.
/// </summary>
[ProtoContract(Name = "sc_get_pet_daily_exp")]
[Serializable]
public class sc_get_pet_daily_exp : IExtensible
{
    private readonly List<uint> _catch_time = new List<uint>();
    [ProtoMember(1, Name = @"catch_time", DataFormat = DataFormat.TwosComplement)]
    public List<uint> catch_time
    {
        get { return _catch_time; }
    }
    private readonly List<uint> _add_exp = new List<uint>();
    /// <summary>
    /// Each value is routed by its tag, so add_exp entries land in this list even if they are
    /// interleaved with catch_time entries on the wire.
    /// </summary>
    [ProtoMember(2, Name = @"add_exp", DataFormat = DataFormat.TwosComplement)]
    public List<uint> add_exp
    {
        get { return _add_exp; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
[ProtoContract(Name = "sc_obtain_pet_skin_noti")]
[Serializable]
public class sc_obtain_pet_skin_noti : IExtensible
{
    /// <summary>
    /// No initializer, so skin is null on a newly constructed instance until it is assigned or
    /// decoded.
    /// </summary>
    private onlineproto.pet_skin_data_t _skin;
    /// <summary>
    /// IsRequired = true makes protobuf-net write this member without first comparing it to a
    /// default value.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"skin", DataFormat = DataFormat.Default)]
    public onlineproto.pet_skin_data_t skin
    {
        get { return _skin; }
        set { _skin = value; }
    }
    /// <summary>
    /// When reason equals SYNC_PET_SKIN_REASON_NONE, tag 2 is omitted. A receiver that sees no tag
    /// 2 then relies on this initializer to restore NONE, so the initializer must match the
    /// DefaultValue attribute.
    /// </summary>
    private onlineproto.sync_pet_skin_reason_t _reason = onlineproto.sync_pet_skin_reason_t.SYNC_PET_SKIN_REASON_NONE;
    /// <summary>
    /// An enum marked TwosComplement is sent as the varint of its underlying integer value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(onlineproto.sync_pet_skin_reason_t.SYNC_PET_SKIN_REASON_NONE)]
    public onlineproto.sync_pet_skin_reason_t reason
    {
        get { return _reason; }
        set { _reason = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Identifies the skin only by its skin_id, not by a full pet_skin_data_t.
/// </summary>
[ProtoContract(Name = "sc_delete_pet_skin_noti")]
[Serializable]
public class sc_delete_pet_skin_noti : IExtensible
{
    private uint _skin_id;
    /// <summary>
    /// Required, so a skin_id of 0 is still written instead of being dropped as a default.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"skin_id", DataFormat = DataFormat.TwosComplement)]
    public uint skin_id
    {
        get { return _skin_id; }
        set { _skin_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Pairs a skin_id with a catch_time. Both are required, so both tags always appear in the encoded
/// bytes, even when their values are zero.
/// </summary>
[ProtoContract(Name = "cs_put_on_pet_skin")]
[Serializable]
public class cs_put_on_pet_skin : IExtensible
{
    private uint _skin_id;
    [ProtoMember(1, IsRequired = true, Name = @"skin_id", DataFormat = DataFormat.TwosComplement)]
    public uint skin_id
    {
        get { return _skin_id; }
        set { _skin_id = value; }
    }
    private uint _catch_time;
    [ProtoMember(2, IsRequired = true, Name = @"catch_time", DataFormat = DataFormat.TwosComplement)]
    public uint catch_time
    {
        get { return _catch_time; }
        set { _catch_time = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Declares no fields, so a new instance encodes to zero bytes, and any tags a decoder meets end up
/// in the extension object.
/// </summary>
[ProtoContract(Name = "sc_put_on_pet_skin")]
[Serializable]
public class sc_put_on_pet_skin : IExtensible
{
    /// <summary>
    /// This is the class's only state. Re-encoding an instance decoded from a non-empty message
    /// writes those unknown tags back out.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Unlike cs_put_on_pet_skin, this takes no skin_id; only the catch_time is sent.
/// </summary>
[ProtoContract(Name = "cs_take_off_pet_skin")]
[Serializable]
public class cs_take_off_pet_skin : IExtensible
{
    private uint _catch_time;
    [ProtoMember(1, IsRequired = true, Name = @"catch_time", DataFormat = DataFormat.TwosComplement)]
    public uint catch_time
    {
        get { return _catch_time; }
        set { _catch_time = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Another field-less message with the same zero-byte encoding as sc_put_on_pet_skin.
/// </summary>
[ProtoContract(Name = "sc_take_off_pet_skin")]
[Serializable]
public class sc_take_off_pet_skin : IExtensible
{
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Both fields are optional with a default of 0. An untouched instance therefore encodes to an
/// empty message, and a value of 0 cannot be told apart from an absent field.
/// </summary>
[ProtoContract(Name = "cs_init_run_machine")]
[Serializable]
public class cs_init_run_machine : IExtensible
{
    /// <summary>
    /// default(uint) is 0, which matches the DefaultValue attribute, so a 0 that was left off the
    /// wire comes back as 0.
    /// </summary>
    private uint _userid = default(uint);
    [ProtoMember(1, IsRequired = false, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint userid
    {
        get { return _userid; }
        set { _userid = value; }
    }
    private uint _device_uid = default(uint);
    [ProtoMember(2, IsRequired = false, Name = @"device_uid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint device_uid
    {
        get { return _device_uid; }
        set { _device_uid = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Combines an optional userid, an optional base_data message and two repeated lists under tags 1
/// to 4.
/// </summary>
[ProtoContract(Name = "sc_init_run_machine")]
[Serializable]
public class sc_init_run_machine : IExtensible
{
    private uint _userid = default(uint);
    [ProtoMember(1, IsRequired = false, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint userid
    {
        get { return _userid; }
        set { _userid = value; }
    }
    /// <summary>
    /// Null is both the initializer and the DefaultValue. A null base_data is left off the wire,
    /// and a receiver sees null when tag 2 is absent, so code that reads it has to allow for null.
    /// </summary>
    private onlineproto.run_machine_base_data_t _base_data = null;
    [ProtoMember(2, IsRequired = false, Name = @"base_data", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public onlineproto.run_machine_base_data_t base_data
    {
        get { return _base_data; }
        set { _base_data = value; }
    }
    /// <summary>
    /// Each run_machine_data_t element is an embedded message. Merging into an instance that
    /// already holds items appends to them rather than replacing them.
    /// </summary>
    private readonly List<onlineproto.run_machine_data_t> _pet_data_list = new List<onlineproto.run_machine_data_t>();
    [ProtoMember(3, Name = @"pet_data_list", DataFormat = DataFormat.Default)]
    public List<onlineproto.run_machine_data_t> pet_data_list
    {
        get { return _pet_data_list; }
    }
    /// <summary>
    /// Independent of pet_data_list; this class sets no shared length or ordering rule for the two
    /// lists.
    /// </summary>
    private readonly List<onlineproto.run_machine_max_time_tips_data_t> _tips_list = new List<onlineproto.run_machine_max_time_tips_data_t>();
    [ProtoMember(4, Name = @"tips_list", DataFormat = DataFormat.Default)]
    public List<onlineproto.run_machine_max_time_tips_data_t> tips_list
    {
        get { return _tips_list; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Unlike cs_init_run_machine, userid is required here, so a userid of 0 is still written.
/// </summary>
[ProtoContract(Name = "cs_get_player_run_machine_info")]
[Serializable]
public class cs_get_player_run_machine_info : IExtensible
{
    private uint _userid;
    [ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
    public uint userid
    {
        get { return _userid; }
        set { _userid = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Sends only the pet_data_list part of what sc_init_run_machine carries, and under tag 1 instead
/// of tag 3. Tags are scoped to each message, so the same field name can use a different number.
/// </summary>
[ProtoContract(Name = "sc_get_player_run_machine_info")]
[Serializable]
public class sc_get_player_run_machine_info : IExtensible
{
    private readonly List<onlineproto.run_machine_data_t> _pet_data_list = new List<onlineproto.run_machine_data_t>();
    [ProtoMember(1, Name = @"pet_data_list", DataFormat = DataFormat.Default)]
    public List<onlineproto.run_machine_data_t> pet_data_list
    {
        get { return _pet_data_list; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Tags 1 to 4 are required and always written, while tags 5 to 7 are dropped when they hold 0 or
/// an empty string. For example, userid 5, catch_time 7, device_uid 2 and idx 0, with the other
/// fields left at their defaults, encodes only tags 1 to 4, and idx is written as 0.
/// </summary>
[ProtoContract(Name = "cs_put_pet_to_run_machine")]
[Serializable]
public class cs_put_pet_to_run_machine : IExtensible
{
    private uint _userid;
    [ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
    public uint userid
    {
        get { return _userid; }
        set { _userid = value; }
    }
    private uint _catch_time;
    [ProtoMember(2, IsRequired = true, Name = @"catch_time", DataFormat = DataFormat.TwosComplement)]
    public uint catch_time
    {
        get { return _catch_time; }
        set { _catch_time = value; }
    }
    private uint _device_uid;
    [ProtoMember(3, IsRequired = true, Name = @"device_uid", DataFormat = DataFormat.TwosComplement)]
    public uint device_uid
    {
        get { return _device_uid; }
        set { _device_uid = value; }
    }
    /// <summary>
    /// Required, so an idx of 0 is sent explicitly and the receiver can tell 0 from a missing
    /// value, unlike with my_idx.
    /// </summary>
    private uint _idx;
    [ProtoMember(4, IsRequired = true, Name = @"idx", DataFormat = DataFormat.TwosComplement)]
    public uint idx
    {
        get { return _idx; }
        set { _idx = value; }
    }
    /// <summary>
    /// Optional: leaving it at 0 omits tag 5, and a receiver reads an absent tag 5 as 0.
    /// </summary>
    private uint _my_device_uid = default(uint);
    [ProtoMember(5, IsRequired = false, Name = @"my_device_uid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint my_device_uid
    {
        get { return _my_device_uid; }
        set { _my_device_uid = value; }
    }
    private uint _my_idx = default(uint);
    [ProtoMember(6, IsRequired = false, Name = @"my_idx", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint my_idx
    {
        get { return _my_idx; }
        set { _my_idx = value; }
    }
    /// <summary>
    /// Starts as string.Empty to match DefaultValue(""), so a decoded message without tag 7 yields
    /// an empty string rather than null. A non-empty name is written as UTF-8 bytes with a length
    /// prefix.
    /// </summary>
    private string _friend_name = string.Empty;
    [ProtoMember(7, IsRequired = false, Name = @"friend_name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string friend_name
    {
        get { return _friend_name; }
        set { _friend_name = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Field-less like sc_put_on_pet_skin, so it encodes to zero bytes unless extension data was kept.
/// </summary>
[ProtoContract(Name = "sc_put_pet_to_run_machine")]
[Serializable]
public class sc_put_pet_to_run_machine : IExtensible
{
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Addresses one slot by userid, device_uid and idx, the same three required tags 1 to 3 that
/// cs_run_machine_drop_pet uses.
/// </summary>
[ProtoContract(Name = "cs_get_run_machine_pet_exp")]
[Serializable]
public class cs_get_run_machine_pet_exp : IExtensible
{
    private uint _userid;
    [ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
    public uint userid
    {
        get { return _userid; }
        set { _userid = value; }
    }
    private uint _device_uid;
    [ProtoMember(2, IsRequired = true, Name = @"device_uid", DataFormat = DataFormat.TwosComplement)]
    public uint device_uid
    {
        get { return _device_uid; }
        set { _device_uid = value; }
    }
    private uint _idx;
    [ProtoMember(3, IsRequired = true, Name = @"idx", DataFormat = DataFormat.TwosComplement)]
    public uint idx
    {
        get { return _idx; }
        set { _idx = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
[ProtoContract(Name = "sc_get_run_machine_pet_exp")]
[Serializable]
public class sc_get_run_machine_pet_exp : IExtensible
{
    /// <summary>
    /// Optional with a 0 default, so an exp of 0 is not written and the receiver gets 0 from this
    /// initializer.
    /// </summary>
    private uint _exp = default(uint);
    [ProtoMember(1, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint exp
    {
        get { return _exp; }
        set { _exp = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Carries no fields, so the message type itself is its only content.
/// </summary>
[ProtoContract(Name = "cs_get_friend_list_with_run_machine")]
[Serializable]
public class cs_get_friend_list_with_run_machine : IExtensible
{
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
[ProtoContract(Name = "sc_get_friend_list_with_run_machine")]
[Serializable]
public class sc_get_friend_list_with_run_machine : IExtensible
{
    /// <summary>
    /// Repeated embedded friend_run_machine_info_t messages. Because of the initializer, an empty
    /// list decodes to an empty, non-null list.
    /// </summary>
    private readonly List<onlineproto.friend_run_machine_info_t> _infos = new List<onlineproto.friend_run_machine_info_t>();
    [ProtoMember(1, Name = @"infos", DataFormat = DataFormat.Default)]
    public List<onlineproto.friend_run_machine_info_t> infos
    {
        get { return _infos; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// All three fields are required, so each is encoded even when it is 0.
/// </summary>
[ProtoContract(Name = "cs_run_machine_drop_pet")]
[Serializable]
public class cs_run_machine_drop_pet : IExtensible
{
    private uint _userid;
    [ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
    public uint userid
    {
        get { return _userid; }
        set { _userid = value; }
    }
    private uint _device_uid;
    [ProtoMember(2, IsRequired = true, Name = @"device_uid", DataFormat = DataFormat.TwosComplement)]
    public uint device_uid
    {
        get { return _device_uid; }
        set { _device_uid = value; }
    }
    private uint _idx;
    [ProtoMember(3, IsRequired = true, Name = @"idx", DataFormat = DataFormat.TwosComplement)]
    public uint idx
    {
        get { return _idx; }
        set { _idx = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Uses the same three field names and tags as cs_run_machine_drop_pet, but all are optional with 0
/// defaults. Zero values are left off the wire here, while the cs_ side always writes them.
/// </summary>
[ProtoContract(Name = "sc_run_machine_drop_pet")]
[Serializable]
public class sc_run_machine_drop_pet : IExtensible
{
    private uint _userid = default(uint);
    [ProtoMember(1, IsRequired = false, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint userid
    {
        get { return _userid; }
        set { _userid = value; }
    }
    private uint _device_uid = default(uint);
    [ProtoMember(2, IsRequired = false, Name = @"device_uid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint device_uid
    {
        get { return _device_uid; }
        set { _device_uid = value; }
    }
    private uint _idx = default(uint);
    [ProtoMember(3, IsRequired = false, Name = @"idx", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint idx
    {
        get { return _idx; }
        set { _idx = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
[ProtoContract(Name = "cs_get_player_usable_run_machine_device_data")]
[Serializable]
public class cs_get_player_usable_run_machine_device_data : IExtensible
{
    private uint _userid = default(uint);
    [ProtoMember(1, IsRequired = false, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint userid
    {
        get { return _userid; }
        set { _userid = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// The userid property is declared after GetExtensionObject but keeps tag 1. protobuf-net orders
/// output by tag number rather than declaration order, so moving the property does not change the
/// bytes.
/// </summary>
[ProtoContract(Name = "sc_get_player_usable_run_machine_device_data")]
[Serializable]
public class sc_get_player_usable_run_machine_device_data : IExtensible
{
    /// <summary>
    /// Backing field for the userid property at the end of the class; its initializer matches that
    /// property's DefaultValue.
    /// </summary>
    private uint _userid = default(uint);
    private readonly List<uint> _device_uids = new List<uint>();
    /// <summary>
    /// device_uids uses tag 2, so it is written after userid even though it is declared first.
    /// </summary>
    [ProtoMember(2, Name = @"device_uids", DataFormat = DataFormat.TwosComplement)]
    public List<uint> device_uids
    {
        get { return _device_uids; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    [ProtoMember(1, IsRequired = false, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint userid
    {
        get { return _userid; }
        set { _userid = value; }
    }
}
/// <summary>
/// Wraps a single optional run_machine_base_data_t, the same type that sc_init_run_machine sends as
/// base_data; a null value omits tag 1.
/// </summary>
[ProtoContract(Name = "sc_update_run_machine_base_info")]
[Serializable]
public class sc_update_run_machine_base_info : IExtensible
{
    private onlineproto.run_machine_base_data_t _data = null;
    [ProtoMember(1, IsRequired = false, Name = @"data", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public onlineproto.run_machine_base_data_t data
    {
        get { return _data; }
        set { _data = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Wraps one optional run_machine_data_t, the element type of pet_data_list in the run machine info
/// messages; a null value omits tag 1.
/// </summary>
[ProtoContract(Name = "sc_update_run_machine_pet_position")]
[Serializable]
public class sc_update_run_machine_pet_position : IExtensible
{
    private onlineproto.run_machine_data_t _data = null;
    [ProtoMember(1, IsRequired = false, Name = @"data", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public onlineproto.run_machine_data_t data
    {
        get { return _data; }
        set { _data = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Both device_uid and card_id are required and always encoded.
/// </summary>
[ProtoContract(Name = "cs_run_machine_use_card")]
[Serializable]
public class cs_run_machine_use_card : IExtensible
{
    private uint _device_uid;
    [ProtoMember(1, IsRequired = true, Name = @"device_uid", DataFormat = DataFormat.TwosComplement)]
    public uint device_uid
    {
        get { return _device_uid; }
        set { _device_uid = value; }
    }
    private uint _card_id;
    [ProtoMember(2, IsRequired = true, Name = @"card_id", DataFormat = DataFormat.TwosComplement)]
    public uint card_id
    {
        get { return _card_id; }
        set { _card_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
[ProtoContract(Name = "sc_run_machine_use_card")]
[Serializable]
public class sc_run_machine_use_card : IExtensible
{
    /// <summary>
    /// Optional, so a code of 0 is never written, and a receiver that sees no tag 1 gets 0.
    /// </summary>
    private uint _code = default(uint);
    [ProtoMember(1, IsRequired = false, Name = @"code", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint code
    {
        get { return _code; }
        set { _code = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Mixes two required fields with one optional bool whose default is true rather than false.
/// </summary>
[ProtoContract(Name = "cs_pet_function_flag")]
[Serializable]
public class cs_pet_function_flag : IExtensible
{
    private uint _catch_time;
    [ProtoMember(1, IsRequired = true, Name = @"catch_time", DataFormat = DataFormat.TwosComplement)]
    public uint catch_time
    {
        get { return _catch_time; }
        set { _catch_time = value; }
    }
    /// <summary>
    /// No initializer, so function_bit starts at the enum's zero value; because it is required,
    /// that zero is still written.
    /// </summary>
    private onlineproto.pet_function_bit_t _function_bit;
    [ProtoMember(2, IsRequired = true, Name = @"function_bit", DataFormat = DataFormat.TwosComplement)]
    public onlineproto.pet_function_bit_t function_bit
    {
        get { return _function_bit; }
        set { _function_bit = value; }
    }
    /// <summary>
    /// Setting is_set to true omits it from the wire, while false is written as tag 3 with value 0.
    /// A receiver that sees no tag 3 gets true from this initializer. If the initializer and
    /// DefaultValue disagreed, an omitted true would decode as false.
    /// </summary>
    private bool _is_set = true;
    /// <summary>
    /// A bool with DataFormat.Default is encoded as a varint 0 or 1.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name = @"is_set", DataFormat = DataFormat.Default)]
    [DefaultValue(true)]
    public bool is_set
    {
        get { return _is_set; }
        set { _is_set = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Field-less, with the same zero-byte encoding as the other empty sc_ messages.
/// </summary>
[ProtoContract(Name = "sc_pet_function_flag")]
[Serializable]
public class sc_pet_function_flag : IExtensible
{
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
/// <summary>
/// Sends a fuse_id with two catch-time values; all three are required and always written.
/// </summary>
[ProtoContract(Name = "cs_pet_fuse")]
[Serializable]
public class cs_pet_fuse : IExtensible
{
    private uint _fuse_id;
    [ProtoMember(1, IsRequired = true, Name = @"fuse_id", DataFormat = DataFormat.TwosComplement)]
    public uint fuse_id
    {
        get { return _fuse_id; }
        set { _fuse_id = value; }
    }
    /// <summary>
    /// catchtime1 and catchtime2 travel under separate tags 2 and 3, so swapping the values swaps
    /// which tag each is sent under. The class itself does not order or compare them.
    /// </summary>
    private uint _catchtime1;
    [ProtoMember(2, IsRequired = true, Name = @"catchtime1", DataFormat = DataFormat.TwosComplement)]
    public uint catchtime1
    {
        get { return _catchtime1; }
        set { _catchtime1 = value; }
    }
    private uint _catchtime2;
    [ProtoMember(3, IsRequired = true, Name = @"catchtime2", DataFormat = DataFormat.TwosComplement)]
    public uint catchtime2
    {
        get { return _catchtime2; }
        set { _catchtime2 = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
}
}
