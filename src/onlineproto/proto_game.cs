#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace onlineproto {
  
  #region Messages
  /// <summary>
  /// The Name in ProtoContract is the message name protobuf-net uses when describing the contract,
  /// but the binary form carries only tag numbers, so renaming the class leaves encoded data
  /// readable. All seven stats are required, so they are written even when zero: a fresh instance
  /// encodes as seven one-byte keys, each followed by a one-byte zero varint, for 14 bytes in all.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"effort_alloc_data_t")]
  public class effort_alloc_data_t : global::ProtoBuf.IExtensible {
    private uint _phy_atk;
    /// <summary>
    /// Tag 1 identifies this value on the wire. Changing the number breaks compatibility with
    /// peers, while changing the property name does not. TwosComplement on a uint gives a plain
    /// varint, so 300 takes two bytes and values at or above 2^28 take five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"phy_atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint phy_atk {
      get { return _phy_atk; }
      set { _phy_atk = value; }
    }
    private uint _phy_def;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"phy_def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint phy_def {
      get { return _phy_def; }
      set { _phy_def = value; }
    }
    private uint _mag_atk;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"mag_atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint mag_atk {
      get { return _mag_atk; }
      set { _mag_atk = value; }
    }
    private uint _mag_def;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"mag_def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint mag_def {
      get { return _mag_def; }
      set { _mag_def = value; }
    }
    private uint _sup_atk;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"sup_atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sup_atk {
      get { return _sup_atk; }
      set { _sup_atk = value; }
    }
    private uint _sup_def;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"sup_def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sup_def {
      get { return _sup_def; }
      set { _sup_def = value; }
    }
    private uint _hp;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hp {
      get { return _hp; }
      set { _hp = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare, so they survive a
    /// deserialize-then-serialize round trip. It stays null until protobuf-net asks for it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// An explicit interface implementation that protobuf-net calls. When createIfMissing is true,
    /// the helper allocates the extension store into the ref field. When it is false, the helper
    /// returns whatever is already there, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs a pet id with one power figure. Both fields are required, so an all-zero instance still
  /// encodes as four bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"pet_power_t")]
  public class pet_power_t : global::ProtoBuf.IExtensible {
    private uint _pet_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pet_id {
      get { return _pet_id; }
      set { _pet_id = value; }
    }
    private uint _power;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint power {
      get { return _power; }
      set { _power = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Has the same two-field shape as pet_power_t, with speed on tag 2. Both carry uint varints on
  /// tags 1 and 2, so bytes written from one decode as the other without error, and the receiver
  /// must already know which message it is reading.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"pet_speed_t")]
  public class pet_speed_t : global::ProtoBuf.IExtensible {
    private uint _pet_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pet_id {
      get { return _pet_id; }
      set { _pet_id = value; }
    }
    private uint _speed;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint speed {
      get { return _speed; }
      set { _speed = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A single required varint field. Even head 0 is written, as two bytes: the key and then the
  /// zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"head_data_t")]
  public class head_data_t : global::ProtoBuf.IExtensible {
    private uint _head;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint head {
      get { return _head; }
      set { _head = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Every field here is optional, with a default that matches its initializer. An instance with
  /// zero id, zero count and empty only_id therefore serializes to no bytes at all, and reading
  /// empty input gives back exactly that instance.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"item_data_t")]
  public class item_data_t : global::ProtoBuf.IExtensible {
    private uint _item_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint item_id {
      get { return _item_id; }
      set { _item_id = value; }
    }
    private uint _item_count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint item_count {
      get { return _item_count; }
      set { _item_count = value; }
    }
    /// <summary>
    /// Initialized to string.Empty rather than null, so an absent field reads back as empty. An
    /// empty string equals the DefaultValue and is therefore not written.
    /// </summary>
    private string _only_id = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"only_id", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string only_id {
      get { return _only_id; }
      set { _only_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Every field from location_type through begin_use_time is required and always written. consume,
  /// bind_pet and level are optional and skipped when zero, so zero and absent look the same to the
  /// reader.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"grid_data_t")]
  public class grid_data_t : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The enum travels as the varint of its numeric value. Renaming members is harmless, but
    /// renumbering them changes what peers read.
    /// </summary>
    private enum_item_location_type _location_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"location_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public enum_item_location_type location_type {
      get { return _location_type; }
      set { _location_type = value; }
    }
    private uint _store_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"store_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint store_id {
      get { return _store_id; }
      set { _store_id = value; }
    }
    private uint _index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint index {
      get { return _index; }
      set { _index = value; }
    }
    private uint _item_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint item_id {
      get { return _item_id; }
      set { _item_id = value; }
    }
    private uint _item_count;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"item_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint item_count {
      get { return _item_count; }
      set { _item_count = value; }
    }
    /// <summary>
    /// The setter stores any uint it receives. Neither time field is checked against the other
    /// here.
    /// </summary>
    private uint _obtain_time;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"obtain_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint obtain_time {
      get { return _obtain_time; }
      set { _obtain_time = value; }
    }
    private uint _begin_use_time;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"begin_use_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint begin_use_time {
      get { return _begin_use_time; }
      set { _begin_use_time = value; }
    }
    private uint _consume;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint consume {
      get { return _consume; }
      set { _consume = value; }
    }
    private uint _bind_pet;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bind_pet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint bind_pet {
      get { return _bind_pet; }
      set { _bind_pet = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level {
      get { return _level; }
      set { _level = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Describes one scene unit. All of its scalar fields are optional, so only values that differ
  /// from their DefaultValue are written. Tags 12 and 13 are not assigned in this class.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"unit_data_t")]
  public class unit_data_t : global::ProtoBuf.IExtensible {
    private uint _uid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint uid {
      get { return _uid; }
      set { _uid = value; }
    }
    private enum_unit_type _type;
    /// <summary>
    /// A type equal to unit_type_pet matches the DefaultValue and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(enum_unit_type.unit_type_pet)]
    public enum_unit_type type {
      get { return _type; }
      set { _type = value; }
    }
    private uint _id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private float _x;
    /// <summary>
    /// FixedSize floats take four bytes after a one-byte key. A value of 0.0 equals the default and
    /// is omitted, so a unit at exactly x 0 sends no x field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
    public float x {
      get { return _x; }
      set { _x = value; }
    }
    private float _y;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
    public float y {
      get { return _y; }
      set { _y = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue agree on -1, so a fresh instance holds -1 and an hp of -1
    /// is never written. This matters because a negative int under TwosComplement costs a ten-byte
    /// varint, while an hp of 0 costs two bytes with its key.
    /// </summary>
    private int _hp = -1;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
    public int hp {
      get { return _hp; }
      set { _hp = value; }
    }
    private float _face_x;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"face_x", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
    public float face_x {
      get { return _face_x; }
      set { _face_x = value; }
    }
    private float _face_y;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"face_y", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
    public float face_y {
      get { return _face_y; }
      set { _face_y = value; }
    }
    private uint _rotate;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rotate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rotate {
      get { return _rotate; }
      set { _rotate = value; }
    }
    private uint _group_id;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"group_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint group_id {
      get { return _group_id; }
      set { _group_id = value; }
    }
    private uint _object_id;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"object_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint object_id {
      get { return _object_id; }
      set { _object_id = value; }
    }
    private uint _owner_id;
    /// <summary>
    /// Tag 14 follows 11 directly in this class. protobuf-net matches fields by number, so the gap
    /// costs nothing, and tags 1 to 15 keep one-byte keys.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"owner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint owner_id {
      get { return _owner_id; }
      set { _owner_id = value; }
    }
    /// <summary>
    /// This is a uint rather than a bool, so any nonzero value is stored and sent as given. Zero is
    /// the default and is omitted.
    /// </summary>
    private uint _is_remove;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"is_remove", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint is_remove {
      get { return _is_remove; }
      set { _is_remove = value; }
    }
    /// <summary>
    /// From tag 16 on, each field key needs two bytes: (16 &lt;&lt; 3) | 0 gives 128, just past the
    /// one-byte varint range of 0 to 127.
    /// </summary>
    private uint _direction;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint direction {
      get { return _direction; }
      set { _direction = value; }
    }
    private uint _captain_id;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"captain_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint captain_id {
      get { return _captain_id; }
      set { _captain_id = value; }
    }
    /// <summary>
    /// A repeated field without IsPacked, so each element is written with its own two-byte key, and
    /// three ids cost at least nine bytes. The list is readonly and created up front, so
    /// protobuf-net appends decoded entries to it. Callers add or clear items rather than replacing
    /// the list, and an empty list writes nothing.
    /// </summary>
    private readonly scg::List<uint> _add_userid = new scg::List<uint>();
    [global::ProtoBuf.ProtoMember(18, Name=@"add_userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<uint> add_userid {
      get { return _add_userid; }
    }
    
    /// <summary>
    /// Uses the same repeated layout as add_userid, on tag 19. The class does not check that an id
    /// appears in only one of the two lists.
    /// </summary>
    private readonly scg::List<uint> _minus_userid = new scg::List<uint>();
    [global::ProtoBuf.ProtoMember(19, Name=@"minus_userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<uint> minus_userid {
      get { return _minus_userid; }
    }
    
    /// <summary>
    /// Each scene_status_data_t is written as a length-delimited sub-message under key (20 &lt;&lt;
    /// 3) | 2 = 162, which takes two bytes, followed by its length and its own fields.
    /// </summary>
    private readonly scg::List<scene_status_data_t> _scene_status_list = new scg::List<scene_status_data_t>();
    [global::ProtoBuf.ProtoMember(20, Name=@"scene_status_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<scene_status_data_t> scene_status_list {
      get { return _scene_status_list; }
    }
    
    /// <summary>
    /// Bools use DataFormat.Default, a one-byte varint of 0 or 1. False matches the default and is
    /// omitted.
    /// </summary>
    private bool _flaming;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"flaming", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool flaming {
      get { return _flaming; }
      set { _flaming = value; }
    }
    private uint _phase_id;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"phase_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint phase_id {
      get { return _phase_id; }
      set { _phase_id = value; }
    }
    private uint _speed;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint speed {
      get { return _speed; }
      set { _speed = value; }
    }
    private uint _from_type;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"from_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint from_type {
      get { return _from_type; }
      set { _from_type = value; }
    }
    private bool _freeze;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"freeze", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool freeze {
      get { return _freeze; }
      set { _freeze = value; }
    }
    private uint _hold_userid;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"hold_userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hold_userid {
      get { return _hold_userid; }
      set { _hold_userid = value; }
    }
    private uint _star_id;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"star_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint star_id {
      get { return _star_id; }
      set { _star_id = value; }
    }
    private bool _is_death;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"is_death", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_death {
      get { return _is_death; }
      set { _is_death = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// x, y and index are required, while device_id, room_no and item_id are optional. A placement
  /// therefore always sends both coordinates, at five bytes each including the key, even when they
  /// are 0.0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"fitment_info_t")]
  public class fitment_info_t : global::ProtoBuf.IExtensible {
    private uint _device_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"device_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint device_id {
      get { return _device_id; }
      set { _device_id = value; }
    }
    private float _x;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float x {
      get { return _x; }
      set { _x = value; }
    }
    private float _y;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float y {
      get { return _y; }
      set { _y = value; }
    }
    private uint _index;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint index {
      get { return _index; }
      set { _index = value; }
    }
    private uint _room_no;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"room_no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint room_no {
      get { return _room_no; }
      set { _room_no = value; }
    }
    private uint _item_id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint item_id {
      get { return _item_id; }
      set { _item_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps the placement list on tag 2; tag 1 is not assigned here. The list is readonly and
  /// protobuf-net fills the existing one, so deserializing into an instance that already holds
  /// entries appends to them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"fitment_list_t")]
  public class fitment_list_t : global::ProtoBuf.IExtensible {
    
    private readonly scg::List<fitment_info_t> _fitment_list = new scg::List<fitment_info_t>();
    [global::ProtoBuf.ProtoMember(2, Name=@"fitment_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<fitment_info_t> fitment_list {
      get { return _fitment_list; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Only index is required. x, y, room_no and device_id are skipped when zero, and is_off when
  /// false, so encoding x = 0 gives the same bytes as leaving x unset.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"fitment_chg_t")]
  public class fitment_chg_t : global::ProtoBuf.IExtensible {
    private uint _index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint index {
      get { return _index; }
      set { _index = value; }
    }
    private float _x;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
    public float x {
      get { return _x; }
      set { _x = value; }
    }
    private float _y;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
    public float y {
      get { return _y; }
      set { _y = value; }
    }
    private uint _room_no;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"room_no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint room_no {
      get { return _room_no; }
      set { _room_no = value; }
    }
    private uint _device_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"device_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint device_id {
      get { return _device_id; }
      set { _device_id = value; }
    }
    private bool _is_off;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"is_off", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_off {
      get { return _is_off; }
      set { _is_off = value; }
    }
    /// <summary>
    /// This field is optional and omitted when 0, so a zero here is indistinguishable on the wire
    /// from the field being unset.
    /// </summary>
    private uint _evolve_to_item_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"evolve_to_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint evolve_to_item_id {
      get { return _evolve_to_item_id; }
      set { _evolve_to_item_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// All six fields are required and are written on every serialize.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"home_visit_log_t")]
  public class home_visit_log_t : global::ProtoBuf.IExtensible {
    private uint _hostid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"hostid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hostid {
      get { return _hostid; }
      set { _hostid = value; }
    }
    private uint _guestid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guestid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint guestid {
      get { return _guestid; }
      set { _guestid = value; }
    }
    /// <summary>
    /// Has no initializer, so guest_nick starts as null until set. Unlike item_data_t.only_id,
    /// nothing here supplies an empty-string default.
    /// </summary>
    private string _guest_nick;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"guest_nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guest_nick {
      get { return _guest_nick; }
      set { _guest_nick = value; }
    }
    private uint _date;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint date {
      get { return _date; }
      set { _date = value; }
    }
    private uint _logtype;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"logtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint logtype {
      get { return _logtype; }
      set { _logtype = value; }
    }
    /// <summary>
    /// Carried as a length-delimited byte field whose content this class does not interpret. Like
    /// guest_nick, it starts as null.
    /// </summary>
    private byte[] _detail;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] detail {
      get { return _detail; }
      set { _detail = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Tags 1 and 3 are required and tag 2 is optional. Fields are matched by tag, not by the order
  /// in which the properties are declared.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"device_box_t")]
  public class device_box_t : global::ProtoBuf.IExtensible {
    private uint _exchange_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"exchange_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint exchange_id {
      get { return _exchange_id; }
      set { _exchange_id = value; }
    }
    /// <summary>
    /// A start_time of 0 equals the default and is not written, so a reader sees 0 both when it was
    /// sent as 0 and when it was never set.
    /// </summary>
    private uint _start_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_time {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private uint _box_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"box_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint box_id {
      get { return _box_id; }
      set { _box_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds one device's production counters. The setters store any values, so no relation among
  /// total_count, finished_count and picked_count is checked here. start_making_time is the only
  /// optional field and is omitted when 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"device_state_t")]
  public class device_state_t : global::ProtoBuf.IExtensible {
    private uint _device_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"device_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint device_index {
      get { return _device_index; }
      set { _device_index = value; }
    }
    private uint _exchange_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exchange_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint exchange_id {
      get { return _exchange_id; }
      set { _exchange_id = value; }
    }
    private uint _start_making_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_making_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_making_time {
      get { return _start_making_time; }
      set { _start_making_time = value; }
    }
    private uint _total_count;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"total_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint total_count {
      get { return _total_count; }
      set { _total_count = value; }
    }
    private uint _finished_count;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"finished_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint finished_count {
      get { return _finished_count; }
      set { _finished_count = value; }
    }
    private uint _picked_count;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"picked_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint picked_count {
      get { return _picked_count; }
      set { _picked_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}

#endregion Designer generated code
