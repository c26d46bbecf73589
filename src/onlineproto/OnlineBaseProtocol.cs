/*
 * Declares protobuf-net message contracts for chat and for player and pet state. cs_say and sc_say
 * carry a chat line, and the switch-channel pair carries a channel type and an empty reply.
 * base_info_t holds a player's profile and pet_data_t holds a pet's full stats. chat_pet_t nests a
 * pet_data_t, which nests a list of pet_skill_t, so serializing one chat pet walks all three
 * contracts. Tag numbers, not property names or declaration order, decide the wire layout, and
 * optional members with a DefaultValue are written only when they differ from it.
 */
namespace onlineproto
{
  /// <summary>
  /// pet_data and name are always written. userid is written only when it is non-zero, and a
  /// receiver that gets no tag 3 sees 0 from the field initializer.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"chat_pet_t")]
  public class chat_pet_t : global::ProtoBuf.IExtensible
  {
    private pet_data_t _pet_data;
    private string _name;
    private uint _userid = default(uint);
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Because pet_data is a nested message, the whole pet_data_t, including its skill list, is
    /// encoded as one length-prefixed sub-message under tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pet_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public pet_data_t pet_data
    {
      get { return _pet_data; }
      set { _pet_data = value; }
    }
    /// <summary>
    /// name is required, so it is written on every call, encoded as UTF-8 bytes behind a length
    /// prefix.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint userid
    {
      get { return _userid; }
      set { _userid = value; }
    }
    /// <summary>
    /// Every contract here repeats this pattern. The extension buffer is created on demand when
    /// createIfMissing is true and holds fields whose tags the class does not declare, so they are
    /// written back out on re-serialization.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Carries six fields, of which only type and content are required. Tags 1 to 4 match sc_say, but
  /// the tags after that differ between the two classes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_say")]
  public class cs_say : global::ProtoBuf.IExtensible
  {
    private say_type_t _type;
    private string _content;
    /// <summary>
    /// _audio starts at the same empty string its DefaultValue names. An empty audio value is
    /// therefore not put on the wire, and a receiver sees the empty string rather than null.
    /// </summary>
    private string _audio = "";
    private uint _time = default(uint);
    private uint _to_userid = default(uint);
    private bool _use_speaker = default(bool);
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// say_type_t is sent with TwosComplement, meaning as a varint of its numeric value.
    /// Renumbering enum members changes what the other side decodes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public say_type_t type
    {
      get { return _type; }
      set { _type = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"audio", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string audio
    {
      get { return _audio; }
      set { _audio = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// A to_userid of 0 is the default and is omitted, so a message with no target and one that
    /// explicitly targets user 0 encode identically.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"to_userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint to_userid
    {
      get { return _to_userid; }
      set { _to_userid = value; }
    }
    /// <summary>
    /// A bool written with DataFormat.Default is a one-byte varint. false equals the default and is
    /// skipped, so only true adds bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"use_speaker", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool use_speaker
    {
      get { return _use_speaker; }
      set { _use_speaker = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Adds sender details to the cs_say payload: userid, name, sex, serverid and head. All of these
  /// are optional, with zero, empty or null defaults, so a minimal message costs only its type and
  /// content.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_say")]
  public class sc_say : global::ProtoBuf.IExtensible
  {
    private say_type_t _type;
    private string _content;
    private string _audio = "";
    private uint _time = default(uint);
    private uint _userid = default(uint);
    private uint _to_userid = default(uint);
    private string _name = "";
    private uint _sex = default(uint);
    private uint _serverid = default(uint);
    private bool _use_speaker = default(bool);
    /// <summary>
    /// head is a nested message that defaults to null. A null reference is not written, and when
    /// tag 11 is absent the receiver keeps null, so readers check for null before use.
    /// </summary>
    private head_data_t _head = null;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public say_type_t type
    {
      get { return _type; }
      set { _type = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"audio", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string audio
    {
      get { return _audio; }
      set { _audio = value; }
    }
    /// <summary>
    /// time defaults to 0 and is sent only when non-zero. Values up to 127 take one varint byte,
    /// and values near the top of the uint range take five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint userid
    {
      get { return _userid; }
      set { _userid = value; }
    }
    /// <summary>
    /// to_userid is tag 6 here but tag 5 in cs_say, and use_speaker is tag 10 here but tag 6 there.
    /// Example: decoding a cs_say with to_userid 42 through this class puts 42 into userid, because
    /// tags are matched, not names.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"to_userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint to_userid
    {
      get { return _to_userid; }
      set { _to_userid = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"serverid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint serverid
    {
      get { return _serverid; }
      set { _serverid = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"use_speaker", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool use_speaker
    {
      get { return _use_speaker; }
      set { _use_speaker = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public head_data_t head
    {
      get { return _head; }
      set { _head = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// A request carrying one required uint. With TwosComplement, any channel type from 0 to 127
  /// takes one payload byte, and larger values take more.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_switch_chat_channel")]
  public class cs_switch_chat_channel : global::ProtoBuf.IExtensible
  {
    private uint _type;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Declares no members, so a fresh instance serializes to zero bytes. Any fields received are
  /// kept only in the extension buffer.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_switch_chat_channel")]
  public class sc_switch_chat_channel : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// attr_data_t and mem_attr_data_t declare identical tags and formats, so bytes written from one
  /// decode into the other with the same attr_id and attr_value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"attr_data_t")]
  public class attr_data_t : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Both members are required and are written even at 0, so an attribute whose value is 0 still
    /// appears on the wire under tags 1 and 2.
    /// </summary>
    private uint _attr_id;
    private uint _attr_value;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"attr_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attr_id
    {
      get { return _attr_id; }
      set { _attr_id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"attr_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attr_value
    {
      get { return _attr_value; }
      set { _attr_value = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"mem_attr_data_t")]
  public class mem_attr_data_t : global::ProtoBuf.IExtensible
  {
    private uint _attr_id;
    private uint _attr_value;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"attr_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attr_id
    {
      get { return _attr_id; }
      set { _attr_id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"attr_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attr_value
    {
      get { return _attr_value; }
      set { _attr_value = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// A player profile message. Its required members, including the float position, are always
  /// written. equip_list writes one entry per element and nothing when empty. The currency, follow
  /// and head members are omitted at their zero or null defaults.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"base_info_t")]
  public class base_info_t : global::ProtoBuf.IExtensible
  {
    private string _nick;
    /// <summary>
    /// sex is a bool here, written as a varint 0 or 1, while pet_data_t keeps its own sex as a
    /// uint.
    /// </summary>
    private bool _sex;
    private uint _birthday;
    private string _signature;
    /// <summary>
    /// This list is readonly and owned by the instance, so callers add ids to it rather than
    /// assigning a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _equip_list = new global::System.Collections.Generic.List<uint>();
    private uint _cur_tactic_id;
    private uint _power;
    private uint _follow_pet = default(uint);
    private float _x;
    private float _y;
    private uint _diamond = default(uint);
    private uint _gold = default(uint);
    private uint _follow_nono = default(uint);
    private uint _super_nono = default(uint);
    /// <summary>
    /// head defaults to null and is written only when set, as a nested sub-message under tag 15.
    /// </summary>
    private head_data_t _head = null;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nick
    {
      get { return _nick; }
      set { _nick = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"birthday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint birthday
    {
      get { return _birthday; }
      set { _birthday = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string signature
    {
      get { return _signature; }
      set { _signature = value; }
    }
    /// <summary>
    /// The list is not marked packed, so each equipment id is written as its own tag-5 entry. Three
    /// ids cost three key bytes plus each id's varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"equip_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> equip_list
    {
      get { return _equip_list; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"cur_tactic_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cur_tactic_id
    {
      get { return _cur_tactic_id; }
      set { _cur_tactic_id = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint power
    {
      get { return _power; }
      set { _power = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"follow_pet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint follow_pet
    {
      get { return _follow_pet; }
      set { _follow_pet = value; }
    }
    /// <summary>
    /// FixedSize stores each float as four bytes, so x and y always cost the same whatever their
    /// value. Because they are required, they are written even at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float x
    {
      get { return _x; }
      set { _x = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float y
    {
      get { return _y; }
      set { _y = value; }
    }
    /// <summary>
    /// A zero diamond or gold value is skipped entirely, so a receiver cannot tell an unsent value
    /// from an actual zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint diamond
    {
      get { return _diamond; }
      set { _diamond = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"follow_nono", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint follow_nono
    {
      get { return _follow_nono; }
      set { _follow_nono = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"super_nono", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint super_nono
    {
      get { return _super_nono; }
      set { _super_nono = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public head_data_t head
    {
      get { return _head; }
      set { _head = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// One entry in pet_data_t.skills. id and crt_pp are both required and always written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"pet_skill_t")]
  public class pet_skill_t : global::ProtoBuf.IExtensible
  {
    private uint _id;
    private uint _crt_pp;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"crt_pp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint crt_pp
    {
      get { return _crt_pp; }
      set { _crt_pp = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// The largest contract here, with 25 tags. Tags 1 to 15 fit in a one-byte key, but tags 16 to 25
  /// (speed through function_flag) need a two-byte key, so each of those fields costs one extra
  /// byte when present.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"pet_data_t")]
  public class pet_data_t : global::ProtoBuf.IExtensible
  {
    private uint _petid;
    private uint _catch_time;
    private uint _exp;
    private uint _level;
    private readonly global::System.Collections.Generic.List<uint> _talent_values = new global::System.Collections.Generic.List<uint>();
    private uint _nature;
    /// <summary>
    /// power is optional even though it sits among required fields. A power of 0 is omitted and
    /// reads back as 0.
    /// </summary>
    private uint _power = default(uint);
    private readonly global::System.Collections.Generic.List<uint> _effort_values = new global::System.Collections.Generic.List<uint>();
    private uint _sex;
    private uint _hp;
    private uint _maxhp;
    private uint _atk;
    private uint _def;
    private uint _sp_atk;
    private uint _sp_def;
    private uint _speed;
    /// <summary>
    /// skills is a list of nested messages. Each pet_skill_t becomes its own length-prefixed tag-17
    /// entry, so an empty list adds nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pet_skill_t> _skills = new global::System.Collections.Generic.List<pet_skill_t>();
    private uint _learnt_skill_flag;
    private uint _lock_flag;
    private uint _degree = default(uint);
    private uint _degree_sub_tm = default(uint);
    private uint _degree_sub_cd = default(uint);
    /// <summary>
    /// Initialized to IN_BAG to match its DefaultValue. A pet in IN_BAG is not written, and a
    /// receiver with no tag 23 gets IN_BAG from this initializer. If the initializer and
    /// DefaultValue differed, an omitted loc would decode as the initializer instead of the
    /// sender's value.
    /// </summary>
    private pet_location_t _loc = pet_location_t.IN_BAG;
    private uint _skin_id = default(uint);
    private uint _function_flag = default(uint);
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"petid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint petid
    {
      get { return _petid; }
      set { _petid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"catch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint catch_time
    {
      get { return _catch_time; }
      set { _catch_time = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// talent_values and effort_values are unpacked repeated varints, one keyed entry per value.
    /// Entries keep the order in which the sender wrote them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"talent_values", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> talent_values
    {
      get { return _talent_values; }
    }
    

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"nature", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nature
    {
      get { return _nature; }
      set { _nature = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint power
    {
      get { return _power; }
      set { _power = value; }
    }
    [global::ProtoBuf.ProtoMember(8, Name=@"effort_values", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> effort_values
    {
      get { return _effort_values; }
    }
    

    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"maxhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint maxhp
    {
      get { return _maxhp; }
      set { _maxhp = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint atk
    {
      get { return _atk; }
      set { _atk = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint def
    {
      get { return _def; }
      set { _def = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"sp_atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sp_atk
    {
      get { return _sp_atk; }
      set { _sp_atk = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"sp_def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sp_def
    {
      get { return _sp_def; }
      set { _sp_def = value; }
    }
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint speed
    {
      get { return _speed; }
      set { _speed = value; }
    }
    [global::ProtoBuf.ProtoMember(17, Name=@"skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pet_skill_t> skills
    {
      get { return _skills; }
    }

    /// <summary>
    /// learnt_skill_flag and lock_flag are required uints, written even at 0. They use two-byte
    /// keys because tags 18 and 19 exceed 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"learnt_skill_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint learnt_skill_flag
    {
      get { return _learnt_skill_flag; }
      set { _learnt_skill_flag = value; }
    }
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"lock_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lock_flag
    {
      get { return _lock_flag; }
      set { _lock_flag = value; }
    }
    /// <summary>
    /// degree, degree_sub_tm and degree_sub_cd all default to 0 and are omitted at 0. When sent,
    /// each takes a two-byte key because its tag exceeds 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint degree
    {
      get { return _degree; }
      set { _degree = value; }
    }
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"degree_sub_tm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint degree_sub_tm
    {
      get { return _degree_sub_tm; }
      set { _degree_sub_tm = value; }
    }
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"degree_sub_cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint degree_sub_cd
    {
      get { return _degree_sub_cd; }
      set { _degree_sub_cd = value; }
    }
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"loc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(pet_location_t.IN_BAG)]
    public pet_location_t loc
    {
      get { return _loc; }
      set { _loc = value; }
    }
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"skin_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint skin_id
    {
      get { return _skin_id; }
      set { _skin_id = value; }
    }
    /// <summary>
    /// The last tag here is 25. A new member needs a tag not yet used, because reusing any of 1 to
    /// 25 would make existing readers decode it as the current member with that tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"function_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint function_flag
    {
      get { return _function_flag; }
      set { _function_flag = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
