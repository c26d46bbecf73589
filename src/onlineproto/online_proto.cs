#pragma warning disable CS1591, CS0612, CS3021
namespace onlineproto
{

    /// <summary>
    /// The contract name set here is the message name protobuf-net uses for this type when it
    /// describes or builds a schema. Serializable also lets .NET runtime serializers handle the
    /// object, separately from the protobuf encoding.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sc_get_multi_global_attrs")]
  public class sc_get_multi_global_attrs : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net calls this public parameterless constructor when it creates an instance during
    /// deserialization, so the field initializers run before any wire data is applied.
    /// </summary>
    public sc_get_multi_global_attrs() {}
    
    /// <summary>
    /// The list is readonly and has no setter, so callers fill it with Add or Clear instead of
    /// replacing it. Deserializing into an existing instance appends to whatever the list already
    /// holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _result = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// The list is not marked packed, so each element is written as its own field-1 varint. For
    /// example, [1, 300] becomes 08 01 08 AC 02, which is five bytes. An empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> result
    {
      get { return _result; }
    }
  
    /// <summary>
    /// Holds fields read from the wire whose numbers match no member here. They are written back
    /// out when the object is serialized again, so a message relayed through this class keeps newer
    /// fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it appears only through IExtensible.
    /// Extensible.GetExtensionObject creates the store on first need when createIfMissing is true
    /// and otherwise can hand back the still-empty field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"cs_get_green_house_info")]
  public class cs_get_green_house_info : global::ProtoBuf.IExtensible
  {
    public cs_get_green_house_info() {}
    
    /// <summary>
    /// Because the member is optional and its DefaultValue is 0, protobuf-net skips it when it is
    /// 0. A reader therefore cannot tell an explicit 0 from an absent field, since both end as 0.
    /// </summary>
    private uint _uid = default(uint);
    /// <summary>
    /// Field 1 with varint encoding uses key byte 0x08. For example, uid = 5 serializes as 08 05,
    /// while an instance with both fields at 0 serializes to zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint uid
    {
      get { return _uid; }
      set { _uid = value; }
    }

    private uint _medium_id = default(uint);
    /// <summary>
    /// Field 2 uses key byte 0x10. A medium_id below 128 takes one value byte, and values from 128
    /// to 16383 take two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"medium_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint medium_id
    {
      get { return _medium_id; }
      set { _medium_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sc_get_green_house_info")]
    public class sc_get_green_house_info : global::ProtoBuf.IExtensible
    {
        public sc_get_green_house_info() { }

        /// <summary>
        /// uid is optional here, unlike the two fields after it. A 0 is dropped from the payload.
        /// </summary>
        private uint _uid = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// No DefaultValue is declared and IsRequired is true, so this value is written even when
        /// it is 0. For example, plant_exp = 0 still produces 10 00.
        /// </summary>
        private uint _plant_exp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"plant_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint plant_exp
        {
            get { return _plant_exp; }
            set { _plant_exp = value; }
        }
        /// <summary>
        /// This is also required, so a level of 0 is sent as 18 00 rather than omitted.
        /// </summary>
        private uint _plant_level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"plant_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint plant_level
        {
            get { return _plant_level; }
            set { _plant_level = value; }
        }

        /// <summary>
        /// Each element is a nested message that protobuf-net writes as its own field-4 entry,
        /// length-prefixed. Entries are read back in wire order and appended.
        /// </summary>
        private readonly global::System.Collections.Generic.List<medium_info_t> _medium_list = new global::System.Collections.Generic.List<medium_info_t>();
        [global::ProtoBuf.ProtoMember(4, Name = @"medium_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<medium_info_t> medium_list
        {
            get { return _medium_list; }
        }

        /// <summary>
        /// A bool is encoded as a varint. false is the default and is omitted; true becomes the two
        /// bytes 28 01, because the key is (5 &lt;&lt; 3) | 0 = 40 = 0x28.
        /// </summary>
        private bool _is_single = default(bool);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"is_single", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_single
        {
            get { return _is_single; }
            set { _is_single = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"cs_green_house_operate")]
    public class cs_green_house_operate : global::ProtoBuf.IExtensible
    {
        public cs_green_house_operate() { }

        /// <summary>
        /// op_type is an enum member written as a varint of its numeric value under key 0x08.
        /// Because it is required, it is sent even when that value is 0.
        /// </summary>
        private green_house_op_type_t _op_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"op_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public green_house_op_type_t op_type
        {
            get { return _op_type; }
            set { _op_type = value; }
        }

        /// <summary>
        /// The optional uint fields in this request all follow one rule: a 0 is not transmitted and
        /// reads back as 0.
        /// </summary>
        private uint _medium_id = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"medium_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint medium_id
        {
            get { return _medium_id; }
            set { _medium_id = value; }
        }

        private uint _seed_id = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"seed_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint seed_id
        {
            get { return _seed_id; }
            set { _seed_id = value; }
        }

        /// <summary>
        /// Field 4 uses key byte 0x20. Leaving target_user_id at 0 keeps it out of the payload
        /// entirely.
        /// </summary>
        private uint _target_user_id = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"target_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint target_user_id
        {
            get { return _target_user_id; }
            set { _target_user_id = value; }
        }

        /// <summary>
        /// Numbers run 1, 2, 3, 4, 6 in this class, so nothing is declared at 5. If a field 5
        /// arrives on the wire, it goes into the extension store instead of a property. A true
        /// value here is written as 30 01.
        /// </summary>
        private bool _immediatly_reclaim = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"immediatly_reclaim", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool immediatly_reclaim
        {
            get { return _immediatly_reclaim; }
            set { _immediatly_reclaim = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sc_green_house_operate")]
    public class sc_green_house_operate : global::ProtoBuf.IExtensible
    {
        public sc_green_house_operate() { }

        /// <summary>
        /// op_type is required in the reply as well, so a reader always has an operation value to
        /// look at, even when it is 0.
        /// </summary>
        private green_house_op_type_t _op_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"op_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public green_house_op_type_t op_type
        {
            get { return _op_type; }
            set { _op_type = value; }
        }

        private uint _medium_id = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"medium_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint medium_id
        {
            get { return _medium_id; }
            set { _medium_id = value; }
        }

        private uint _seed_id = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"seed_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint seed_id
        {
            get { return _seed_id; }
            set { _seed_id = value; }
        }

        /// <summary>
        /// The nested reference starts as null, and null matches its DefaultValue, so nothing is
        /// written for it. Once set, it is sent as a length-prefixed sub-message under field 4.
        /// </summary>
        private medium_info_t _medium_info = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"medium_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public medium_info_t medium_info
        {
            get { return _medium_info; }
            set { _medium_info = value; }
        }

        /// <summary>
        /// Every optional uint in this reply, from output_id down to target_user_id, is omitted at
        /// 0. A reader that finds the property at 0 cannot tell whether the sender set it.
        /// </summary>
        private uint _output_id = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"output_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint output_id
        {
            get { return _output_id; }
            set { _output_id = value; }
        }

        private uint _output_cnt = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"output_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint output_cnt
        {
            get { return _output_cnt; }
            set { _output_cnt = value; }
        }

        private uint _plant_exp = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"plant_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plant_exp
        {
            get { return _plant_exp; }
            set { _plant_exp = value; }
        }

        private uint _harvest_exp = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"harvest_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint harvest_exp
        {
            get { return _harvest_exp; }
            set { _harvest_exp = value; }
        }

        private uint _get_coin = default(uint);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"get_coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint get_coin
        {
            get { return _get_coin; }
            set { _get_coin = value; }
        }

        /// <summary>
        /// Field 10 still fits a one-byte key: (10 &lt;&lt; 3) | 0 = 80 = 0x50. Any field number
        /// from 1 to 15 takes one key byte.
        /// </summary>
        private uint _add_speed_on = default(uint);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"add_speed_on", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint add_speed_on
        {
            get { return _add_speed_on; }
            set { _add_speed_on = value; }
        }

        private uint _grow_tm = default(uint);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"grow_tm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint grow_tm
        {
            get { return _grow_tm; }
            set { _grow_tm = value; }
        }

        private uint _steal_output_id = default(uint);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"steal_output_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint steal_output_id
        {
            get { return _steal_output_id; }
            set { _steal_output_id = value; }
        }

        private uint _steal_output_cnt = default(uint);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"steal_output_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint steal_output_cnt
        {
            get { return _steal_output_cnt; }
            set { _steal_output_cnt = value; }
        }

        private uint _need_plant_lv = default(uint);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"need_plant_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint need_plant_lv
        {
            get { return _need_plant_lv; }
            set { _need_plant_lv = value; }
        }

        private uint _need_gold = default(uint);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"need_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint need_gold
        {
            get { return _need_gold; }
            set { _need_gold = value; }
        }

        /// <summary>
        /// Field 16 is the first number that needs a two-byte key: (16 &lt;&lt; 3) | 0 = 128, which
        /// encodes as 80 01.
        /// </summary>
        private uint _fast_reclaim_need_bean = default(uint);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"fast_reclaim_need_bean", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint fast_reclaim_need_bean
        {
            get { return _fast_reclaim_need_bean; }
            set { _fast_reclaim_need_bean = value; }
        }

        /// <summary>
        /// Field 17 gives key 136, which encodes as 88 01. A nonzero target_user_id therefore costs
        /// two key bytes plus its value bytes.
        /// </summary>
        private uint _target_user_id = default(uint);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"target_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint target_user_id
        {
            get { return _target_user_id; }
            set { _target_user_id = value; }
        }
        /// <summary>
        /// Extension data read here is kept with this reply instance and written back if the same
        /// instance is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This class declares no members, so an instance with an empty extension store serializes to a
    /// zero-length payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"cs_plant_level_up")]
    public class cs_plant_level_up : global::ProtoBuf.IExtensible
    {
        public cs_plant_level_up() { }



        /// <summary>
        /// Because no members are declared, every field that arrives for this message ends up in
        /// the extension store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sc_plant_level_up")]
    public class sc_plant_level_up : global::ProtoBuf.IExtensible
    {
        public sc_plant_level_up() { }
        
        /// <summary>
        /// All six members of this reply are required and have no DefaultValue. Each is written
        /// even at 0, so the smallest payload is 12 bytes: a one-byte key and a one-byte value for
        /// each field.
        /// </summary>
        private uint _orig_plant_exp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"orig_plant_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint orig_plant_exp
        {
            get { return _orig_plant_exp; }
            set { _orig_plant_exp = value; }
        }
        private uint _cur_plant_exp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"cur_plant_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cur_plant_exp
        {
            get { return _cur_plant_exp; }
            set { _cur_plant_exp = value; }
        }
        /// <summary>
        /// The orig_ and cur_ pairs are independent properties. Nothing in this class compares them
        /// or keeps them consistent.
        /// </summary>
        private uint _orig_plant_level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"orig_plant_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint orig_plant_level
        {
            get { return _orig_plant_level; }
            set { _orig_plant_level = value; }
        }
        private uint _cur_plant_level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"cur_plant_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cur_plant_level
        {
            get { return _cur_plant_level; }
            set { _cur_plant_level = value; }
        }

        /// <summary>
        /// Values of 128 or more need two varint bytes or more. For example, 1000 is written as 28
        /// E8 07 under field 5.
        /// </summary>
        private uint _next_plant_level_exp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"next_plant_level_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint next_plant_level_exp
        {
            get { return _next_plant_level_exp; }
            set { _next_plant_level_exp = value; }
        }
        private uint _plant_this_level_exp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"plant_this_level_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint plant_this_level_exp
        {
            get { return _plant_this_level_exp; }
            set { _plant_this_level_exp = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"green_house_visit_log_info_t")]
    public class green_house_visit_log_info_t : global::ProtoBuf.IExtensible
    {
        public green_house_visit_log_info_t() { }

        /// <summary>
        /// Every member of this record is required, so each one is written whenever the record is
        /// serialized, including zero values.
        /// </summary>
        private uint _hostid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"hostid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint hostid
        {
            get { return _hostid; }
            set { _hostid = value; }
        }
        private uint _guestid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"guestid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint guestid
        {
            get { return _guestid; }
            set { _guestid = value; }
        }
        /// <summary>
        /// A string is written as UTF-8 bytes behind a length prefix under key 0x1A. For example,
        /// "ab" becomes 1A 02 61 62.
        /// </summary>
        private string _guestname;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"guestname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string guestname
        {
            get { return _guestname; }
            set { _guestname = value; }
        }
        /// <summary>
        /// date is an unsigned 32-bit varint. Values of 2^28 or more take five bytes.
        /// </summary>
        private uint _date;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint date
        {
            get { return _date; }
            set { _date = value; }
        }
        /// <summary>
        /// The enum is written as a varint of its numeric value under key 0x28.
        /// </summary>
        private green_house_visit_action_type_t _type;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public green_house_visit_action_type_t type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// action_data is a bare uint. How it is read depends on the enum in type, which this class
        /// does not check.
        /// </summary>
        private uint _action_data;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"action_data", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint action_data
        {
            get { return _action_data; }
            set { _action_data = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// This request has no members, so it carries no payload apart from any extension data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"cs_get_green_house_vlog")]
    public class cs_get_green_house_vlog : global::ProtoBuf.IExtensible
    {
        public cs_get_green_house_vlog() { }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sc_get_green_house_vlog")]
    public class sc_get_green_house_vlog : global::ProtoBuf.IExtensible
    {
        public sc_get_green_house_vlog() { }
        
        /// <summary>
        /// Each log entry is written as its own length-prefixed field-1 sub-message. Entries come
        /// back in the order they were written, appended to this read-only list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<green_house_visit_log_info_t> _log_list = new global::System.Collections.Generic.List<green_house_visit_log_info_t>();
        [global::ProtoBuf.ProtoMember(1, Name = @"log_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<green_house_visit_log_info_t> log_list
        {
            get { return _log_list; }
        }
      
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"cs_switch_home")]
    public class cs_switch_home : global::ProtoBuf.IExtensible
    {
        public cs_switch_home() { }

        /// <summary>
        /// hostid is required, so a value of 0 is still written as 08 00.
        /// </summary>
        private uint _hostid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"hostid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint hostid
        {
            get { return _hostid; }
            set { _hostid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sc_switch_home")]
    public class sc_switch_home : global::ProtoBuf.IExtensible
    {
        public sc_switch_home() { }

        private uint _hostid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"hostid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint hostid
        {
            get { return _hostid; }
            set { _hostid = value; }
        }
        /// <summary>
        /// host_nick is a required string field, encoded as UTF-8 with a length prefix under field
        /// 2.
        /// </summary>
        private string _host_nick;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"host_nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string host_nick
        {
            get { return _host_nick; }
            set { _host_nick = value; }
        }

        /// <summary>
        /// The list is appended to on read and has no setter. To reuse an instance for a fresh
        /// decode, clear the list first, or a merge will add the new entries after the old ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<fitment_info_t> _fitment_list = new global::System.Collections.Generic.List<fitment_info_t>();
        [global::ProtoBuf.ProtoMember(3, Name = @"fitment_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<fitment_info_t> fitment_list
        {
            get { return _fitment_list; }
        }

        /// <summary>
        /// room_open_state is required, so its value is on the wire even at 0.
        /// </summary>
        private uint _room_open_state;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"room_open_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint room_open_state
        {
            get { return _room_open_state; }
            set { _room_open_state = value; }
        }

        /// <summary>
        /// Entries are nested messages under field 5, one length-prefixed record each.
        /// </summary>
        private readonly global::System.Collections.Generic.List<map_player_data_t> _player_data_list = new global::System.Collections.Generic.List<map_player_data_t>();
        [global::ProtoBuf.ProtoMember(5, Name = @"player_data_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<map_player_data_t> player_data_list
        {
            get { return _player_data_list; }
        }

        /// <summary>
        /// FixedSize makes a float take exactly four bytes after key 0x35, which comes from (6
        /// &lt;&lt; 3) | 5 = 53. Any nonzero x costs five bytes, and 0 is omitted because it
        /// matches the default.
        /// </summary>
        private float _x = default(float);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }

        /// <summary>
        /// y uses key 0x3D, from (7 &lt;&lt; 3) | 5 = 61, and otherwise follows the same fixed
        /// four-byte rule as x.
        /// </summary>
        private float _y = default(float);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"cs_save_home_fitment_list")]
    public class cs_save_home_fitment_list : global::ProtoBuf.IExtensible
    {
        public cs_save_home_fitment_list() { }
        
        /// <summary>
        /// The request holds the list of entries to save. An empty list serializes to nothing, so
        /// it cannot be told apart from an empty message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<fitment_info_t> _fitment_info = new global::System.Collections.Generic.List<fitment_info_t>();
        [global::ProtoBuf.ProtoMember(1, Name = @"fitment_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<fitment_info_t> fitment_info
        {
            get { return _fitment_info; }
        }
      
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sc_save_home_fitment_list")]
    public class sc_save_home_fitment_list : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This reply declares no fields. A non-empty payload can only end up in the extension
        /// store.
        /// </summary>
        public sc_save_home_fitment_list() { }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"cs_home_fitment_change")]
    public class cs_home_fitment_change : global::ProtoBuf.IExtensible
    {
        public cs_home_fitment_change() { }
        
        /// <summary>
        /// Each change entry is written as its own length-prefixed field-1 record, in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<fitment_chg_t> _fitment_chg = new global::System.Collections.Generic.List<fitment_chg_t>();
        [global::ProtoBuf.ProtoMember(1, Name = @"fitment_chg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<fitment_chg_t> fitment_chg
        {
            get { return _fitment_chg; }
        }
      
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sc_home_fitment_change")]
    public class sc_home_fitment_change : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This reply declares no fields, so it serializes to zero bytes unless extension data is
        /// attached.
        /// </summary>
        public sc_home_fitment_change() { }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"cs_get_home_device_state")]
    public class cs_get_home_device_state : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This request declares no fields and is sent without a payload apart from any extension
        /// data.
        /// </summary>
        public cs_get_home_device_state() { }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sc_get_home_device_state")]
    public class sc_get_home_device_state : global::ProtoBuf.IExtensible
    {
        public sc_get_home_device_state() { }
        
        /// <summary>
        /// The device states are appended on read into this read-only list, one entry for each
        /// field-1 record on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<device_state_t> _device_list = new global::System.Collections.Generic.List<device_state_t>();
        [global::ProtoBuf.ProtoMember(1, Name = @"device_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<device_state_t> device_list
        {
            get { return _device_list; }
        }
      
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"cs_put_into_device")]
    public class cs_put_into_device : global::ProtoBuf.IExtensible
    {
        public cs_put_into_device() { }
        
        /// <summary>
        /// All three request values are required, so each one is written, 0 included. The smallest
        /// payload is six bytes.
        /// </summary>
        private uint _device_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"device_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint device_index
        {
            get { return _device_index; }
            set { _device_index = value; }
        }
        private uint _exchange_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"exchange_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint exchange_id
        {
            get { return _exchange_id; }
            set { _exchange_id = value; }
        }
        /// <summary>
        /// count goes on the wire under key 0x18. A count of 200, for example, encodes as 18 C8 01.
        /// </summary>
        private uint _count;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sc_put_into_device")]
    public class sc_put_into_device : global::ProtoBuf.IExtensible
    {
        public sc_put_into_device() { }

        /// <summary>
        /// This required nested message has no initializer, so it is null on a new instance until
        /// it is set or filled by deserialization.
        /// </summary>
        private device_state_t _device_state;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"device_state", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public device_state_t device_state
        {
            get { return _device_state; }
            set { _device_state = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"cs_make_finish")]
    public class cs_make_finish : global::ProtoBuf.IExtensible
    {
        public cs_make_finish() { }
        
        /// <summary>
        /// device_index is required and is written under key 0x08 even when it is 0.
        /// </summary>
        private uint _device_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"device_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint device_index
        {
            get { return _device_index; }
            set { _device_index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"sc_make_finish")]
    public class sc_make_finish : global::ProtoBuf.IExtensible
    {
        public sc_make_finish() { }

        /// <summary>
        /// This reply has the same shape as the one for putting items into a device: a single
        /// required nested state under field 1.
        /// </summary>
        private device_state_t _device_state;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"device_state", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public device_state_t device_state
        {
            get { return _device_state; }
            set { _device_state = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"cs_device_pick_up")]
    public class cs_device_pick_up : global::ProtoBuf.IExtensible
    {
        public cs_device_pick_up() { }
        
        /// <summary>
        /// This request carries a single required device_index under field 1, written even at 0.
        /// Any other field number that arrives lands in the extension store.
        /// </summary>
        private uint _device_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"device_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint device_index
        {
            get { return _device_index; }
            set { _device_index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, CS3021
