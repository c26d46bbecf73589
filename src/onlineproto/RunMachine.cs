/*
 * Declares protobuf-net message contracts that hold data only and have no behaviour of their own.
 * Each public property is bound to a numbered wire field through its ProtoMember attribute. Six
 * types are data records: base and full machine entries, a max-time tip, friend slot info, pet
 * experience, and the one-field slot reply. Most of the rest come in request and reply pairs,
 * named with cs_ and sc_ prefixes, covering egg making, egg pickup and discard, shared pets,
 * saving a location, searching for nearby players, and friend data. Every type keeps its own store
 * for wire fields it does not recognise, so those fields are not lost.
 */
using pb = global::ProtoBuf;
using global::ProtoBuf.Meta;
namespace onlineproto {
  
  [global::System.Serializable, pb::ProtoContract(Name=@"run_machine_base_data_t")]
  public partial class run_machine_base_data_t : pb::IExtensible
  {
    /// <summary>
    /// The five fields of run_machine_base_data_t are all optional uints numbered 1 to 5. A zero
    /// value matches its DefaultValue and is left out of the encoding. A field that is missing on
    /// decode leaves the backing field at zero.
    /// </summary>
    private uint _userid;
    /// <summary>
    /// The number 1 is the field's identity on the wire, and the Name is only a label. Renumbering
    /// this field or reusing the number breaks decoding against peers built from the same schema.
    /// TwosComplement on a uint gives a plain varint, so small values such as 5 take one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint userid
    {
      get { return _userid; }
      set { _userid = value; }
    }
    private uint _device_uid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"device_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint device_uid
    {
      get { return _device_uid; }
      set { _device_uid = value; }
    }
    private uint _device_level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"device_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint device_level
    {
      get { return _device_level; }
      set { _device_level = value; }
    }
    /// <summary>
    /// card and use_card_time are numbered 4 and 5 here. The same names are numbered 14 and 15 in
    /// run_machine_data_t. Numbers are scoped to each message, so a value cannot be moved between
    /// the two types by field number.
    /// </summary>
    private uint _card;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card
    {
      get { return _card; }
      set { _card = value; }
    }
    private uint _use_card_time;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"use_card_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint use_card_time
    {
      get { return _use_card_time; }
      set { _use_card_time = value; }
    }
    /// <summary>
    /// Backing store for wire fields that have no matching property. It stays null until the
    /// serializer, or a caller passing true, asks for it.
    /// </summary>
    private pb::IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reachable only through an IExtensible reference. The call
    /// passes the field by ref to the library helper, which creates and stores the extension object
    /// when createIfMissing is true. When the flag is false and nothing is stored yet, it hands
    /// back the current value, which is null.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"run_machine_data_t")]
  public partial class run_machine_data_t : pb::IExtensible
  {
    /// <summary>
    /// run_machine_data_t is the full record, with fifteen fields numbered 1 to 15 in declaration
    /// order. All of them are optional, so a record that is zero everywhere and has an empty
    /// friend_name encodes to no bytes. Fields 1 and 2 line up by number and name with
    /// run_machine_base_data_t.
    /// </summary>
    private uint _userid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint userid
    {
      get { return _userid; }
      set { _userid = value; }
    }
    private uint _device_uid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"device_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint device_uid
    {
      get { return _device_uid; }
      set { _device_uid = value; }
    }
    private uint _idx;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idx
    {
      get { return _idx; }
      set { _idx = value; }
    }
    private uint _friend_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"friend_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_id
    {
      get { return _friend_id; }
      set { _friend_id = value; }
    }
    /// <summary>
    /// The field starts at string.Empty rather than null, so a decoded message without field 5
    /// still yields an empty string. Because DefaultValue is "", an empty name is never written.
    /// </summary>
    private string _friend_name = string.Empty;
    /// <summary>
    /// DataFormat.Default on a string gives a length-prefixed UTF-8 value. For example, a 4-byte
    /// name costs a tag byte, a length byte and 4 bytes of text.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"friend_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string friend_name
    {
      get { return _friend_name; }
      set { _friend_name = value; }
    }
    private uint _friend_device_uid;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"friend_device_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_device_uid
    {
      get { return _friend_device_uid; }
      set { _friend_device_uid = value; }
    }
    private uint _friend_idx;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"friend_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_idx
    {
      get { return _friend_idx; }
      set { _friend_idx = value; }
    }
    private uint _pet_id;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pet_id
    {
      get { return _pet_id; }
      set { _pet_id = value; }
    }
    private uint _catch_time;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"catch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint catch_time
    {
      get { return _catch_time; }
      set { _catch_time = value; }
    }
    private uint _skin_id;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"skin_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint skin_id
    {
      get { return _skin_id; }
      set { _skin_id = value; }
    }
    private uint _put_pet_time;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"put_pet_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint put_pet_time
    {
      get { return _put_pet_time; }
      set { _put_pet_time = value; }
    }
    private uint _last_fetch_time;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"last_fetch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_fetch_time
    {
      get { return _last_fetch_time; }
      set { _last_fetch_time = value; }
    }
    private uint _exp;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    /// <summary>
    /// Field 14 is declared after the friend and pet fields, but what identifies it is the number.
    /// Moving this declaration changes nothing on the wire, while changing 14 does.
    /// </summary>
    private uint _card;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card
    {
      get { return _card; }
      set { _card = value; }
    }
    private uint _use_card_time;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"use_card_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint use_card_time
    {
      get { return _use_card_time; }
      set { _use_card_time = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"run_machine_max_time_tips_data_t")]
  public partial class run_machine_max_time_tips_data_t : pb::IExtensible
  {
    /// <summary>
    /// run_machine_max_time_tips_data_t carries two optional fields: a name at field 1 and an
    /// amount at field 2. Sending an empty name and a zero exp produces an empty message.
    /// </summary>
    private string _friend_name = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friend_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string friend_name
    {
      get { return _friend_name; }
      set { _friend_name = value; }
    }
    private uint _exp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"friend_run_machine_info_t")]
  public partial class friend_run_machine_info_t : pb::IExtensible
  {
    /// <summary>
    /// friend_run_machine_info_t uses fields 1 to 3. A left_pos_num of 0 is omitted on the wire, so
    /// a receiver cannot tell "zero left" apart from "not sent". Both cases decode to 0.
    /// </summary>
    private uint _friend_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friend_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_id
    {
      get { return _friend_id; }
      set { _friend_id = value; }
    }
    private string _friend_name = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friend_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string friend_name
    {
      get { return _friend_name; }
      set { _friend_name = value; }
    }
    private uint _left_pos_num;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"left_pos_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint left_pos_num
    {
      get { return _left_pos_num; }
      set { _left_pos_num = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"run_machine_pet_exp_data_t")]
  public partial class run_machine_pet_exp_data_t : pb::IExtensible
  {
    /// <summary>
    /// run_machine_pet_exp_data_t has six optional uint fields. userid and device_uid reuse numbers
    /// 1 and 2, matching the other run machine records. pet_id, catch_time and exp sit at 4, 5 and
    /// 6 here but at 8, 9 and 13 in run_machine_data_t.
    /// </summary>
    private uint _userid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint userid
    {
      get { return _userid; }
      set { _userid = value; }
    }
    private uint _device_uid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"device_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint device_uid
    {
      get { return _device_uid; }
      set { _device_uid = value; }
    }
    private uint _pet_exp_uid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pet_exp_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pet_exp_uid
    {
      get { return _pet_exp_uid; }
      set { _pet_exp_uid = value; }
    }
    private uint _pet_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pet_id
    {
      get { return _pet_id; }
      set { _pet_id = value; }
    }
    private uint _catch_time;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"catch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint catch_time
    {
      get { return _catch_time; }
      set { _catch_time = value; }
    }
    private uint _exp;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"cs_start_make_egg")]
  public partial class cs_start_make_egg : pb::IExtensible
  {
    /// <summary>
    /// Four fields of cs_start_make_egg are IsRequired: mother, father, unchange_stone_count and
    /// red_line_count. They carry no DefaultValue and are written even when zero. Decoding bytes
    /// that lack any of them makes protobuf-net throw instead of returning a partly filled object.
    /// </summary>
    private uint _mother;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mother", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint mother
    {
      get { return _mother; }
      set { _mother = value; }
    }
    private uint _father;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"father", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint father
    {
      get { return _father; }
      set { _father = value; }
    }
    /// <summary>
    /// friend_id is optional, unlike its neighbours, so a zero friend_id is not sent and decodes
    /// back as zero.
    /// </summary>
    private uint _friend_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"friend_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_id
    {
      get { return _friend_id; }
      set { _friend_id = value; }
    }
    private uint _unchange_stone_count;
    /// <summary>
    /// Required at field 4, so a count of 0 is still sent as an explicit varint zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"unchange_stone_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint unchange_stone_count
    {
      get { return _unchange_stone_count; }
      set { _unchange_stone_count = value; }
    }
    private uint _red_line_count;
    /// <summary>
    /// Field 5 is required as well, so senders must set it before serializing, even when the
    /// intended count is zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"red_line_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint red_line_count
    {
      get { return _red_line_count; }
      set { _red_line_count = value; }
    }
    private uint _unchange_type;
    /// <summary>
    /// Optional field 6. A zero unchange_type is omitted, so a receiver sees 0 whether the sender
    /// chose zero or never set the field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"unchange_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint unchange_type
    {
      get { return _unchange_type; }
      set { _unchange_type = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"sc_start_make_egg")]
  public partial class sc_start_make_egg : pb::IExtensible
  {
    /// <summary>
    /// sc_start_make_egg declares no fields, so a fresh instance serializes to zero bytes. Any
    /// fields that arrive on decode go into the extension store.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"cs_give_up_make_egg")]
  public partial class cs_give_up_make_egg : pb::IExtensible
  {
    /// <summary>
    /// cs_give_up_make_egg has no fields, so the request is identified only by its message type and
    /// encodes empty.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"sc_give_up_make_egg")]
  public partial class sc_give_up_make_egg : pb::IExtensible
  {
    /// <summary>
    /// sc_give_up_make_egg is also empty. Decoding any payload into it succeeds and keeps unknown
    /// fields in this store.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"sc_add_egg")]
  public partial class sc_add_egg : pb::IExtensible
  {
    /// <summary>
    /// In sc_add_egg, reason is declared first but has field number 2, while egg below has number
    /// 1. The attribute numbers, not the declaration order, decide how the serializer matches
    /// fields on decode. The enum is encoded as a varint of its underlying value.
    /// </summary>
    private sync_pet_egg_reason_t _reason;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(sync_pet_egg_reason_t.SYNC_PET_EGG_REASON_NONE)]
    public sync_pet_egg_reason_t reason
    {
      get { return _reason; }
      set { _reason = value; }
    }
    private egg_data_t _egg;
    /// <summary>
    /// egg is required and encoded as a nested, length-prefixed message. A payload without field 1
    /// fails to decode.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"egg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public egg_data_t egg
    {
      get { return _egg; }
      set { _egg = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"cs_pick_up_egg")]
  public partial class cs_pick_up_egg : pb::IExtensible
  {
    /// <summary>
    /// cs_pick_up_egg, sc_pick_up_egg, cs_discard_egg and sc_discard_egg share one layout: a
    /// required uint slot_id at field 1. Their encodings are identical byte for byte, so only the
    /// type the receiver decodes into tells them apart.
    /// </summary>
    private uint _slot_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"slot_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint slot_id
    {
      get { return _slot_id; }
      set { _slot_id = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"sc_pick_up_egg")]
  public partial class sc_pick_up_egg : pb::IExtensible
  {
    /// <summary>
    /// The reply echoes a slot_id in the same required field 1. Slot 0 is still written because the
    /// field is required.
    /// </summary>
    private uint _slot_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"slot_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint slot_id
    {
      get { return _slot_id; }
      set { _slot_id = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"cs_discard_egg")]
  public partial class cs_discard_egg : pb::IExtensible
  {
    private uint _slot_id;
    /// <summary>
    /// Required, so a discard request without a slot number cannot be decoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"slot_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint slot_id
    {
      get { return _slot_id; }
      set { _slot_id = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"sc_discard_egg")]
  public partial class sc_discard_egg : pb::IExtensible
  {
    private uint _slot_id;
    /// <summary>
    /// Same required field 1 as the request, so a reply for slot 3 encodes exactly like the request
    /// for slot 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"slot_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint slot_id
    {
      get { return _slot_id; }
      set { _slot_id = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"cs_multi_discard_egg")]
  public partial class cs_multi_discard_egg : pb::IExtensible
  {
    /// <summary>
    /// The list is created once and is readonly, so the same instance lives as long as the message.
    /// Decoding appends items into it. The field is repeated and not packed, so each id is written
    /// under its own tag 1. For example, [4, 4, 7] produces three entries, with duplicates and
    /// order kept, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _slot_id = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"slot_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> slot_id
    {
      // There is no setter. Callers fill or clear the returned list in place, and replacing the
      // list object itself is not possible.
      get { return _slot_id; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"sc_multi_discard_egg")]
  public partial class sc_multi_discard_egg : pb::IExtensible
  {
    /// <summary>
    /// Uses the same repeated, unpacked uint field 1 as the request. An empty list decodes to an
    /// empty list, never null, because of the initializer.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _slot_id = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"slot_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> slot_id
    {
      get { return _slot_id; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"cs_get_friend_shared_pets")]
  public partial class cs_get_friend_shared_pets : pb::IExtensible
  {
    /// <summary>
    /// elem_type is the only field of cs_get_friend_shared_pets, and it is required, so a value of
    /// 0 is still sent.
    /// </summary>
    private uint _elem_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"elem_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint elem_type
    {
      get { return _elem_type; }
      set { _elem_type = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"sc_get_friend_shared_pets")]
  public partial class sc_get_friend_shared_pets : pb::IExtensible
  {
    /// <summary>
    /// Each element is a separate length-prefixed nested message under tag 1. Decoding into an
    /// instance that already holds items adds to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<shared_pet_data_t> _shared_pet_list = new global::System.Collections.Generic.List<shared_pet_data_t>();
    [global::ProtoBuf.ProtoMember(1, Name=@"shared_pet_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<shared_pet_data_t> shared_pet_list
    {
      get { return _shared_pet_list; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"cs_save_location")]
  public partial class cs_save_location : pb::IExtensible
  {
    /// <summary>
    /// cs_save_location and cs_search_for_nearby_players both carry two required doubles at fields
    /// 1 and 2. A coordinate of 0.0 is still written, and bytes missing either field fail to
    /// decode.
    /// </summary>
    private double _latitude;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"latitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double latitude
    {
      get { return _latitude; }
      set { _latitude = value; }
    }
    private double _longitude;
    /// <summary>
    /// Field 2 pairs with latitude. Swapping the two numbers would silently swap the coordinates
    /// for any peer using the current numbering.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"longitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double longitude
    {
      get { return _longitude; }
      set { _longitude = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"sc_save_location")]
  public partial class sc_save_location : pb::IExtensible
  {
    /// <summary>
    /// sc_save_location is an empty reply that carries no fields beyond anything captured in the
    /// extension store.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"cs_search_for_nearby_players")]
  public partial class cs_search_for_nearby_players : pb::IExtensible
  {
    private double _latitude;
    /// <summary>
    /// Same field numbers and types as in cs_save_location, so the two requests encode identically
    /// for the same coordinates.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"latitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double latitude
    {
      get { return _latitude; }
      set { _latitude = value; }
    }
    private double _longitude;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"longitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double longitude
    {
      get { return _longitude; }
      set { _longitude = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"sc_search_for_nearby_players")]
  public partial class sc_search_for_nearby_players : pb::IExtensible
  {
    /// <summary>
    /// The reply list starts empty and is filled with one nested player_info_t per tag-1 entry, in
    /// wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<player_info_t> _player_list = new global::System.Collections.Generic.List<player_info_t>();
    [global::ProtoBuf.ProtoMember(1, Name=@"player_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<player_info_t> player_list
    {
      get { return _player_list; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"cs_get_friend_data")]
  public partial class cs_get_friend_data : pb::IExtensible
  {
    /// <summary>
    /// cs_get_friend_data declares no fields, so the request encodes to zero bytes.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"sc_get_friend_data")]
  public partial class sc_get_friend_data : pb::IExtensible
  {
    /// <summary>
    /// friend_list, recent_list and black_list use fields 2, 3 and 4. The required fans_count is
    /// field 1 even though it is declared after them. Each list is repeated and readonly, and
    /// decoding appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<friend_data_t> _friend_list = new global::System.Collections.Generic.List<friend_data_t>();
    [global::ProtoBuf.ProtoMember(2, Name=@"friend_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<friend_data_t> friend_list
    {
      get { return _friend_list; }
    }
  
    /// <summary>
    /// recent_list has the same element type as friend_list. Only the field number, 3, separates
    /// the two on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<friend_data_t> _recent_list = new global::System.Collections.Generic.List<friend_data_t>();
    [global::ProtoBuf.ProtoMember(3, Name=@"recent_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<friend_data_t> recent_list
    {
      get { return _recent_list; }
    }
  
    /// <summary>
    /// black_list is field 4. When it is empty it contributes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<friend_data_t> _black_list = new global::System.Collections.Generic.List<friend_data_t>();
    [global::ProtoBuf.ProtoMember(4, Name=@"black_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<friend_data_t> black_list
    {
      get { return _black_list; }
    }
  
    private uint _fans_count;
    /// <summary>
    /// fans_count is required, so a message without field 1 throws on decode even when all three
    /// lists are present. A zero count is still written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fans_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint fans_count
    {
      get { return _fans_count; }
      set { _fans_count = value; }
    }
    /// <summary>
    /// The bool starts as false, matching its DefaultValue. A false flag is not written, and an
    /// absent field 5 decodes as false.
    /// </summary>
    private bool _fans_to_be_read = default(bool);
    /// <summary>
    /// DataFormat.Default on a bool encodes it as a one-byte varint, 1 for true.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fans_to_be_read", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool fans_to_be_read
    {
      get { return _fans_to_be_read; }
      set { _fans_to_be_read = value; }
    }
    /// <summary>
    /// Holds any fields of this reply that have no matching property. For example, a field numbered
    /// 6 from a peer would be kept here and written out again on re-encode.
    /// </summary>
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

} 
