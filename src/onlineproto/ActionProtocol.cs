/*
 * Defines protobuf-net message contracts. Each one only holds data: its numbered properties map to
 * protobuf fields, and it has no logic beyond get and set. Scalar fields sit behind private
 * backing fields, repeated fields are get-only lists created with the object, and nested messages
 * are reference-typed properties. Every class also implements IExtensible, so fields the
 * serializer does not recognise are kept in a lazily created extension object rather than dropped.
 * Callers build an instance, set its properties and pass it to the serializer, or receive one
 * filled in by deserialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace onlineproto
{
    /// <summary>
    /// Carries two required uint fields. Because IsRequired is set, protobuf-net writes both even
    /// when they are zero. An instance with userid 0 and uid 0 still encodes as four bytes: 0x08
    /// 0x00 0x10 0x00.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_put_down_npc")]
    public class sc_put_down_npc : IExtensible
    {
        private uint _userid;
        private uint _uid;
        /// <summary>
        /// Holds unknown fields read from the wire. It stays null until GetExtensionObject is asked
        /// to create it, so a message with no extra data carries no extension storage.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Only field number 1 goes on the wire; the Name string affects contract naming, not the
        /// bytes. TwosComplement on a uint gives a plain varint: userid 300 becomes 0xAC 0x02 after
        /// the key byte 0x08.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        /// <summary>
        /// Field 2 is a varint with key byte 0x10, so uid 1 encodes as 0x10 0x01.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference, which
        /// is how protobuf-net calls it.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Delegates to protobuf-net's helper. When createIfMissing is true, the helper creates
            // the extension object in the ref field on first request; otherwise it returns
            // whatever is stored, which may be null.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Uses the same field numbers and types as sc_put_down_npc. Bytes written for one therefore
    /// decode into the other, and only the contract name tells them apart.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_put_down_npc_temp")]
    public class sc_put_down_npc_temp : IExtensible
    {
        private uint _userid;
        private uint _uid;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Pairs a required uint with a required string.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_player_bubble_noti")]
    public class sc_player_bubble_noti : IExtensible
    {
        private uint _userid;
        private string _content;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        /// <summary>
        /// A string with Default format is length-prefixed UTF-8 under key 0x12. Being required, an
        /// empty string is still written, as 0x12 0x00.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The only field is a repeated list, and an empty list writes nothing. An instance with no
    /// entries therefore serializes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_remove_scene_status")]
    public class sc_remove_scene_status : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The list is readonly and created with the object, so the getter never returns null. With
        /// no setter, deserialization adds the decoded elements to this same list instance.
        /// </summary>
        private readonly List<object_status_data_t> _data_list = new List<object_status_data_t>();
        /// <summary>
        /// Without IsPacked, each element is written as its own length-delimited record with key
        /// 0x0A. Wire order follows the list's order in memory.
        /// </summary>
        [ProtoMember(1, Name = @"data_list", DataFormat = DataFormat.Default)]
        public List<object_status_data_t> data_list
        {
            get { return _data_list; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Both members are nested messages. DataFormat.Default on a message type writes each as a
    /// length-delimited sub-message under its field number: key 0x0A for field 1 and 0x12 for field
    /// 2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_add_scene_status")]
    public class sc_add_scene_status : IExtensible
    {
        private object_data_t _object_data;
        private scene_status_data_t _scene_status;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"object_data", DataFormat = DataFormat.Default)]
        public object_data_t object_data
        {
            get { return _object_data; }
            set { _object_data = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"scene_status", DataFormat = DataFormat.Default)]
        public scene_status_data_t scene_status
        {
            get { return _scene_status; }
            set { _scene_status = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A nested message at field 1 followed by a signed change amount at field 2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_hp_change_noti")]
    public class sc_hp_change_noti : IExtensible
    {
        private object_data_t _object_data;
        private int _hp_chg;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"object_data", DataFormat = DataFormat.Default)]
        public object_data_t object_data
        {
            get { return _object_data; }
            set { _object_data = value; }
        }
        /// <summary>
        /// A signed int with TwosComplement uses plain varint, not ZigZag. A change of 5 is one
        /// byte (0x05), but -5 is sign-extended to a ten-byte varint, as protobuf int32 always is.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"hp_chg", DataFormat = DataFormat.TwosComplement)]
        public int hp_chg
        {
            get { return _hp_chg; }
            set { _hp_chg = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same layout as sc_hp_change_noti: a nested message at 1 and a signed int at 2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_speed_change_noti")]
    public class sc_speed_change_noti : IExtensible
    {
        private object_data_t _object_data;
        private int _speed_chg;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"object_data", DataFormat = DataFormat.Default)]
        public object_data_t object_data
        {
            get { return _object_data; }
            set { _object_data = value; }
        }
        /// <summary>
        /// Uses the same encoding as hp_chg, so a negative speed_chg takes ten bytes on the wire
        /// and a small positive one takes one.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"speed_chg", DataFormat = DataFormat.TwosComplement)]
        public int speed_chg
        {
            get { return _speed_chg; }
            set { _speed_chg = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has no fields, so an instance serializes to an empty payload unless extension data was
    /// stored. A receiver can only tell it from other empty messages by information outside the
    /// payload.
    /// </summary>
    [Serializable, ProtoContract(Name = @"cs_finish_load_resource")]
    public class cs_finish_load_resource : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Also fieldless, so it encodes to the same empty bytes as cs_finish_load_resource.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_finish_load_resource")]
    public class sc_finish_load_resource : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A single required uint. boss_uid 0 still goes out as 0x08 0x00.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_call_boss")]
    public class sc_call_boss : IExtensible
    {
        private uint _boss_uid;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"boss_uid", DataFormat = DataFormat.TwosComplement)]
        public uint boss_uid
        {
            get { return _boss_uid; }
            set { _boss_uid = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A single required uint at field 1, laid out like the userid of sc_clear_player_crt_op.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_player_death_noti")]
    public class sc_player_death_noti : IExtensible
    {
        private uint _userid;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A single required uint. The shown code does not limit which values day_status may hold.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_day_status")]
    public class sc_day_status : IExtensible
    {
        private uint _day_status;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"day_status", DataFormat = DataFormat.TwosComplement)]
        public uint day_status
        {
            get { return _day_status; }
            set { _day_status = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Combines a repeated list of nested nodes with six optional scalars. Only the list and the
    /// non-zero scalars reach the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"cs_walk_by_path")]
    public class cs_walk_by_path : IExtensible
    {
        private float _vx;
        private float _vy;
        private float _real_vx;
        private float _real_vy;
        private uint _srv_tm_s;
        private uint _srv_tm_ms;
        private IExtension extensionObject;

        /// <summary>
        /// Created with the object and never replaced, so deserializing appends decoded nodes here.
        /// Callers wanting a fresh path must clear it themselves before reusing an instance.
        /// </summary>
        private readonly List<node_data_t> _node_list = new List<node_data_t>();
        [ProtoMember(1, Name = @"node_list", DataFormat = DataFormat.Default)]
        public List<node_data_t> node_list
        {
            get { return _node_list; }
        }

        /// <summary>
        /// FixedSize is the four-byte wire type 5 for floats, here with key 0x15. With
        /// DefaultValue(0), the serializer skips vx whenever it is 0, and a reader that finds it
        /// absent leaves vx at 0. A sent 0 and an unsent field therefore look the same.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"vx", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float vx
        {
            get { return _vx; }
            set { _vx = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"vy", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float vy
        {
            get { return _vy; }
            set { _vy = value; }
        }
        /// <summary>
        /// Same optional fixed32 treatment as vx and vy, using field numbers 4 and 5.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"real_vx", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float real_vx
        {
            get { return _real_vx; }
            set { _real_vx = value; }
        }
        [ProtoMember(5, IsRequired = false, Name = @"real_vy", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float real_vy
        {
            get { return _real_vy; }
            set { _real_vy = value; }
        }
        /// <summary>
        /// Optional varints that are omitted when zero, as with the floats. If both hold 0, the
        /// message carries only the node list.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"srv_tm_s", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint srv_tm_s
        {
            get { return _srv_tm_s; }
            set { _srv_tm_s = value; }
        }
        [ProtoMember(7, IsRequired = false, Name = @"srv_tm_ms", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint srv_tm_ms
        {
            get { return _srv_tm_ms; }
            set { _srv_tm_ms = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Moves the same float fields up by one number because userid takes field 1, and it lacks the
    /// two uint fields. Bytes from cs_walk_by_path therefore do not decode meaningfully into this
    /// class.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_walk_by_path")]
    public class sc_walk_by_path : IExtensible
    {
        private uint _userid;
        private float _vx;
        private float _vy;
        private float _real_vx;
        private float _real_vy;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        /// <summary>
        /// Declared after the userid property, but declaration order has no effect. The field
        /// numbers decide wire order, so userid (1) is written before node_list (2).
        /// </summary>
        private readonly List<node_data_t> _node_list = new List<node_data_t>();
        [ProtoMember(2, Name = @"node_list", DataFormat = DataFormat.Default)]
        public List<node_data_t> node_list
        {
            get { return _node_list; }
        }

        /// <summary>
        /// vx here is field 3 with key 0x1D, not field 2 as in cs_walk_by_path. It is still four
        /// bytes and still omitted when 0.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"vx", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float vx
        {
            get { return _vx; }
            set { _vx = value; }
        }
        [ProtoMember(4, IsRequired = false, Name = @"vy", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float vy
        {
            get { return _vy; }
            set { _vy = value; }
        }
        [ProtoMember(5, IsRequired = false, Name = @"real_vx", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float real_vx
        {
            get { return _real_vx; }
            set { _real_vx = value; }
        }
        [ProtoMember(6, IsRequired = false, Name = @"real_vy", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float real_vy
        {
            get { return _real_vy; }
            set { _real_vy = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Mixes a required uint, two optional scalars that disappear when zero, and a repeated uint
    /// list.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_shake_screen")]
    public class sc_shake_screen : IExtensible
    {
        private uint _time;
        private float _strengthY;
        private uint _vibrato;
        private IExtension extensionObject;

        /// <summary>
        /// The list field is declared ahead of the scalars, but protobuf-net writes members in
        /// field-number order, so effects (field 4) still comes last.
        /// </summary>
        private readonly List<uint> _effects = new List<uint>();
        /// <summary>
        /// Always written, so time 0 costs two bytes (0x08 0x00).
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// strengthY 0.0 is omitted. Any other value takes five bytes: key 0x15 plus four float
        /// bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"strengthY", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float strengthY
        {
            get { return _strengthY; }
            set { _strengthY = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"vibrato", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint vibrato
        {
            get { return _vibrato; }
            set { _vibrato = value; }
        }
        /// <summary>
        /// Not packed, so each value carries its own key byte 0x20. Effects 1, 2 and 3 take six
        /// bytes: 0x20 0x01 0x20 0x02 0x20 0x03.
        /// </summary>
        [ProtoMember(4, Name = @"effects", DataFormat = DataFormat.TwosComplement)]
        public List<uint> effects
        {
            get { return _effects; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Wraps a single repeated list of nested messages. An empty list yields an empty payload.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_sync_serial_action")]
    public class sc_sync_serial_action : IExtensible
    {
        private IExtension extensionObject;

        private readonly List<action_data_t> _action_list = new List<action_data_t>();
        [ProtoMember(1, Name = @"action_list", DataFormat = DataFormat.Default)]
        public List<action_data_t> action_list
        {
            get { return _action_list; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A required id plus a repeated list of strings.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_info_tips_noti")]
    public class sc_info_tips_noti : IExtensible
    {
        private uint _info_tips_id;
        private IExtension extensionObject;

        private readonly List<string> _info_args = new List<string>();
        /// <summary>
        /// Field 2 is declared before field 1. protobuf-net orders by field number, so info_tips_id
        /// still precedes info_args on the wire. Each string is a separate 0x12 record, keeping
        /// list order.
        /// </summary>
        [ProtoMember(2, Name = @"info_args", DataFormat = DataFormat.Default)]
        public List<string> info_args
        {
            get { return _info_args; }
        }

        [ProtoMember(1, IsRequired = true, Name = @"info_tips_id", DataFormat = DataFormat.TwosComplement)]
        public uint info_tips_id
        {
            get { return _info_tips_id; }
            set { _info_tips_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Puts uid at field 1, so uid 7 encodes as 0x08 0x07.
    /// </summary>
    [Serializable, ProtoContract(Name = @"cs_enter_hot_area")]
    public class cs_enter_hot_area : IExtensible
    {
        private uint _uid;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Fieldless, so a serialized instance is empty apart from any stored extension data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_enter_hot_area")]
    public class sc_enter_hot_area : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Puts uid at field number 2, unlike cs_enter_hot_area. uid 7 encodes as 0x10 0x07 here versus
    /// 0x08 0x07 there, so the two messages' bytes do not fill each other's uid.
    /// </summary>
    [Serializable, ProtoContract(Name = @"cs_leave_hot_area")]
    public class cs_leave_hot_area : IExtensible
    {
        private uint _uid;
        private IExtension extensionObject;

        [ProtoMember(2, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Fieldless and byte-identical to sc_enter_hot_area when serialized.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_leave_hot_area")]
    public class sc_leave_hot_area : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A single required uint at field 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_clear_player_crt_op")]
    public class sc_clear_player_crt_op : IExtensible
    {
        private uint _userid;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A required uid followed by a repeated node list. Decoding appends to the list created with
    /// the object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_sync_ai_path")]
    public class sc_sync_ai_path : IExtensible
    {
        private uint _uid;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private readonly List<node_data_t> _node_list = new List<node_data_t>();
        [ProtoMember(2, Name = @"node_list", DataFormat = DataFormat.Default)]
        public List<node_data_t> node_list
        {
            get { return _node_list; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Pairs a required string with a required uint.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_open_panel")]
    public class sc_open_panel : IExtensible
    {
        private string _ctrl_name;
        private uint _is_lua;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"ctrl_name", DataFormat = DataFormat.Default)]
        public string ctrl_name
        {
            get { return _ctrl_name; }
            set { _ctrl_name = value; }
        }
        /// <summary>
        /// Carried as a uint varint, not a protobuf bool. Values above 1 encode without complaint.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"is_lua", DataFormat = DataFormat.TwosComplement)]
        public uint is_lua
        {
            get { return _is_lua; }
            set { _is_lua = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// raid_id is always written. map_id and scene_id disappear when zero, so raid_id 3 with both
    /// others at 0 encodes as just 0x08 0x03.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_switch_scene_noti")]
    public class sc_switch_scene_noti : IExtensible
    {
        private uint _raid_id;
        private uint _map_id;
        private uint _scene_id;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"raid_id", DataFormat = DataFormat.TwosComplement)]
        public uint raid_id
        {
            get { return _raid_id; }
            set { _raid_id = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"map_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint map_id
        {
            get { return _map_id; }
            set { _map_id = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"scene_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint scene_id
        {
            get { return _scene_id; }
            set { _scene_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Two required uints, both written even at zero, so the smallest encoding is four bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_task_noti")]
    public class sc_task_noti : IExtensible
    {
        private uint _task_id;
        private uint _task_step_id;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"task_id", DataFormat = DataFormat.TwosComplement)]
        public uint task_id
        {
            get { return _task_id; }
            set { _task_id = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"task_step_id", DataFormat = DataFormat.TwosComplement)]
        public uint task_step_id
        {
            get { return _task_step_id; }
            set { _task_step_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A single required uint at field 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_dialog")]
    public class sc_dialog : IExtensible
    {
        private uint _talk_id;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"talk_id", DataFormat = DataFormat.TwosComplement)]
        public uint talk_id
        {
            get { return _talk_id; }
            set { _talk_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A single required uid at field 1, with the same layout as cs_scene_bubble_burst and
    /// cs_enter_hot_area.
    /// </summary>
    [Serializable, ProtoContract(Name = @"cs_scene_bubble_floating")]
    public class cs_scene_bubble_floating : IExtensible
    {
        private uint _uid;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Fieldless, so it serializes to an empty payload.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_scene_bubble_floating")]
    public class sc_scene_bubble_floating : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Lays out userid at 1 and uid at 2, identical to sc_put_down_npc on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"sc_scene_bubble_floating_noti")]
    public class sc_scene_bubble_floating_noti : IExtensible
    {
        private uint _userid;
        private uint _uid;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries only a required uid at field 1. The encoding matches cs_scene_bubble_floating, so
    /// only the contract name tells them apart.
    /// </summary>
    [Serializable, ProtoContract(Name = @"cs_scene_bubble_burst")]
    public class cs_scene_bubble_burst : IExtensible
    {
        private uint _uid;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
