#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace onlineproto
{

    /// <summary>
    /// Carries a repeated list of skin ids under tag 1. No IsPacked is set, so each id goes on the
    /// wire as its own tag-and-varint entry rather than as one packed block.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_sync_pet_skin_info")]
    public class sc_sync_pet_skin_info : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net uses this parameterless constructor to create an instance before filling
        /// its members from the stream.
        /// </summary>
        public sc_sync_pet_skin_info() {}
        
        /// <summary>
        /// The list is created once and never replaced, so deserialization appends decoded ids to
        /// this instance. An empty list writes nothing, and reading a message without tag 1 leaves
        /// the list empty rather than null. Order and duplicates are kept: {5, 5, 7} is written as
        /// three entries, each the key byte 0x08 followed by its value.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _skin_id_list = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name=@"skin_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> skin_id_list
        {
            // Only a getter is exposed, so callers fill or clear the list in place. Reading a
            // second message into the same object adds to the ids it already holds.
            get { return _skin_id_list; }
        }

        /// <summary>
        /// Holds fields read from the stream whose tags this class does not declare. It stays null
        /// until protobuf-net asks for it with createIfMissing set, so messages with no unknown
        /// fields allocate nothing here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation passes the field by reference to
        /// Extensible.GetExtensionObject, which creates the store on demand and writes it back into
        /// this field. The same two lines recur in every class below.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries two required uints, catch_time at tag 1 and pos at tag 2. sc_pet_pos_change below
    /// has the identical layout, so the same bytes decode as either type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_pet_pos_change")]
    public class cs_pet_pos_change : global::ProtoBuf.IExtensible
    {
        public cs_pet_pos_change() {}

        private uint _catch_time;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it is zero. The tag number, not
        /// the property name, identifies the value on the wire, so renumbering breaks decoding by
        /// any peer still using the old tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"catch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint catch_time
        {
            get { return _catch_time; }
            set { _catch_time = value; }
        }

        private uint _pos;
        /// <summary>
        /// With TwosComplement a uint is written as a plain varint. For example, pos = 3 at tag 2
        /// becomes the key byte 0x10 (2 &lt;&lt; 3 | 0) followed by 0x03, and values up to
        /// 4294967295 take at most five bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Mirrors cs_pet_pos_change field for field: catch_time at tag 1 and pos at tag 2, both
    /// required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_pet_pos_change")]
    public class sc_pet_pos_change : global::ProtoBuf.IExtensible
    {
        public sc_pet_pos_change() {}
        
        private uint _catch_time;
        /// <summary>
        /// catch_time = 300 encodes as 08 AC 02. The key 0x08 marks tag 1, then 300 is split into
        /// seven-bit groups written low group first, with the continuation bit set on every group
        /// but the last.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"catch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint catch_time
        {
            get { return _catch_time; }
            set { _catch_time = value; }
        }

        private uint _pos;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Declares no members, so a fresh instance serializes to zero bytes. The only content it can
    /// carry is unknown fields kept in its extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_pet_evolution")]
    public class cs_pet_evolution : global::ProtoBuf.IExtensible
    {
        public cs_pet_evolution() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries a required catch_time, two nested pet_data_t values for the state before and after,
    /// and an optional reason enum.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_pet_evolution")]
    public class sc_pet_evolution : global::ProtoBuf.IExtensible
    {
        public sc_pet_evolution() {}
        
        private uint _catch_time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"catch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint catch_time
        {
            get { return _catch_time; }
            set { _catch_time = value; }
        }

        private pet_data_t _old_pet_data;
        /// <summary>
        /// DataFormat.Default on a class-typed member makes protobuf-net write the pet_data_t as a
        /// length-delimited sub-message under tag 2, with its serialized bytes preceded by their
        /// length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"old_pet_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public pet_data_t old_pet_data
        {
            get { return _old_pet_data; }
            set { _old_pet_data = value; }
        }

        private pet_data_t _new_pet_data;
        /// <summary>
        /// Uses tag 3 with the same nested encoding, so the reader fills the old and new values
        /// separately, each from its own tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"new_pet_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public pet_data_t new_pet_data
        {
            get { return _new_pet_data; }
            set { _new_pet_data = value; }
        }

        /// <summary>
        /// The initializer matches the DefaultValue attribute below, which keeps the optional field
        /// consistent. A reason equal to EVOLUTION_FROM_BATTLE is left off the wire, and a message
        /// lacking tag 4 reads back as that same value.
        /// </summary>
        private evolution_reason_t _reason = evolution_reason_t.EVOLUTION_FROM_BATTLE;
        /// <summary>
        /// An enum with TwosComplement is sent as the varint of its underlying integer, so
        /// reordering or renumbering the enum's members changes what peers decode.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(evolution_reason_t.EVOLUTION_FROM_BATTLE)]
        public evolution_reason_t reason
        {
            get { return _reason; }
            set { _reason = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries a required petid at tag 1 and an optional reason enum at tag 2.
    /// sc_conditional_pet_evolution repeats this layout exactly.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_conditional_pet_evolution")]
    public class cs_conditional_pet_evolution : global::ProtoBuf.IExtensible
    {
        public cs_conditional_pet_evolution() {}
        
        private uint _petid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"petid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint petid
        {
            get { return _petid; }
            set { _petid = value; }
        }

        /// <summary>
        /// This backing field has no initializer, so both a new instance and a message without tag
        /// 2 leave it at the enum's zero value. The DefaultValue attribute only decides which value
        /// is skipped when writing.
        /// </summary>
        private conditional_evolution_reason_t _reason;
        /// <summary>
        /// protobuf-net omits tag 2 when reason equals EVOLUTION_NORMAL, so a receiver sees such a
        /// message exactly as one where reason was never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(conditional_evolution_reason_t.EVOLUTION_NORMAL)]
        public conditional_evolution_reason_t reason
        {
            get { return _reason; }
            set { _reason = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same two fields and tags as the cs_ counterpart: a required petid, and an optional reason
    /// whose EVOLUTION_NORMAL value is not written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_conditional_pet_evolution")]
    public class sc_conditional_pet_evolution : global::ProtoBuf.IExtensible
    {
        public sc_conditional_pet_evolution() {}
        
        private uint _petid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"petid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint petid
        {
            get { return _petid; }
            set { _petid = value; }
        }

        /// <summary>
        /// As in cs_conditional_pet_evolution, this field starts at the enum's zero value rather
        /// than at the DefaultValue named on the property.
        /// </summary>
        private conditional_evolution_reason_t _reason;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(conditional_evolution_reason_t.EVOLUTION_NORMAL)]
        public conditional_evolution_reason_t reason
        {
            get { return _reason; }
            set { _reason = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has no fields, like cs_pet_evolution, so its body is empty unless extension data was kept.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_pet_levelup")]
    public class cs_pet_levelup : global::ProtoBuf.IExtensible
    {
        public cs_pet_levelup() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries a required catch_time, the ids before and after at tags 2 and 3, and an optional
    /// reason at tag 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_pet_levelup")]
    public class sc_pet_levelup : global::ProtoBuf.IExtensible
    {
        public sc_pet_levelup() {}
        
        private uint _catch_time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"catch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint catch_time
        {
            get { return _catch_time; }
            set { _catch_time = value; }
        }

        /// <summary>
        /// old_petid and new_petid are both required, so both are written even when equal. For
        /// example, 12 and 12 still take two bytes each: 0x10 0x0C, then 0x18 0x0C.
        /// </summary>
        private uint _old_petid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"old_petid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint old_petid
        {
            get { return _old_petid; }
            set { _old_petid = value; }
        }

        private uint _new_petid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"new_petid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_petid
        {
            get { return _new_petid; }
            set { _new_petid = value; }
        }

        /// <summary>
        /// Follows the same pattern as the reason in sc_pet_evolution: the initializer and
        /// DefaultValue are both LEVELUP_FROM_BATTLE, so that value is never sent and is what an
        /// absent tag 4 yields.
        /// </summary>
        private levelup_reason_t _reason = levelup_reason_t.LEVELUP_FROM_BATTLE;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(levelup_reason_t.LEVELUP_FROM_BATTLE)]
        public levelup_reason_t reason
        {
            get { return _reason; }
            set { _reason = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has no fields; serializing a new instance produces zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_inform_pet_exp")]
    public class cs_inform_pet_exp : global::ProtoBuf.IExtensible
    {
        public cs_inform_pet_exp() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries a required pet_id and a required exp_change, both unsigned.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_inform_pet_exp")]
    public class sc_inform_pet_exp : global::ProtoBuf.IExtensible
    {
        public sc_inform_pet_exp() {}
        
        private uint _pet_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pet_id
        {
            get { return _pet_id; }
            set { _pet_id = value; }
        }

        private uint _exp_change;
        /// <summary>
        /// As a uint, exp_change holds only 0 through 4294967295. A zero value is still written
        /// because the field is required, as 0x10 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exp_change", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint exp_change
        {
            get { return _exp_change; }
            set { _exp_change = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries a single required pet_catch_time at tag 1, and sc_abandon_pet has the same single
    /// field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_abandon_pet")]
    public class cs_abandon_pet : global::ProtoBuf.IExtensible
    {
        public cs_abandon_pet() {}
        
        private uint _pet_catch_time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pet_catch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pet_catch_time
        {
            get { return _pet_catch_time; }
            set { _pet_catch_time = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has the same one-field layout as cs_abandon_pet, so a value written from one decodes into
    /// the other unchanged.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_abandon_pet")]
    public class sc_abandon_pet : global::ProtoBuf.IExtensible
    {
        public sc_abandon_pet() {}
        
        private uint _pet_catch_time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pet_catch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pet_catch_time
        {
            get { return _pet_catch_time; }
            set { _pet_catch_time = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The multi-value form of cs_abandon_pet: pet_catch_time becomes a repeated field at the same
    /// tag 1, written unpacked with one key per value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_multi_abandon_pet")]
    public class cs_multi_abandon_pet : global::ProtoBuf.IExtensible
    {
        public cs_multi_abandon_pet() {}
        
        /// <summary>
        /// Like skin_id_list, this list is readonly and is appended to on read. An empty list sends
        /// no bytes, and duplicate entries are sent and received as they are.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _pet_catch_time = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name=@"pet_catch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> pet_catch_time
        {
            get { return _pet_catch_time; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Repeats the repeated tag-1 list of cs_multi_abandon_pet.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_multi_abandon_pet")]
    public class sc_multi_abandon_pet : global::ProtoBuf.IExtensible
    {
        public sc_multi_abandon_pet() {}
        
        /// <summary>
        /// Each element carries its own key, so this list also accepts the bytes of a single-value
        /// sc_abandon_pet as a one-element list, since both use tag 1 with a varint.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _pet_catch_time = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name=@"pet_catch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> pet_catch_time
        {
            get { return _pet_catch_time; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries a required catch_time and a required learn_skill_id, while sc_learn_skill declares
    /// no fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_learn_skill")]
    public class cs_learn_skill : global::ProtoBuf.IExtensible
    {
        public cs_learn_skill() {}
        
        private uint _catch_time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"catch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint catch_time
        {
            get { return _catch_time; }
            set { _catch_time = value; }
        }

        private uint _learn_skill_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"learn_skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint learn_skill_id
        {
            get { return _learn_skill_id; }
            set { _learn_skill_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has no fields; an instance serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_learn_skill")]
    public class sc_learn_skill : global::ProtoBuf.IExtensible
    {
        public sc_learn_skill() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries three required uints: catch_time, old_skill_id and new_skill_id at tags 1 to 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_exchg_pet_skill")]
    public class cs_exchg_pet_skill : global::ProtoBuf.IExtensible
    {
        public cs_exchg_pet_skill() {}
        
        private uint _catch_time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"catch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint catch_time
        {
            get { return _catch_time; }
            set { _catch_time = value; }
        }

        private uint _old_skill_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"old_skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint old_skill_id
        {
            get { return _old_skill_id; }
            set { _old_skill_id = value; }
        }

        /// <summary>
        /// All three fields are required, so a full message is at least six bytes: three one-byte
        /// keys plus at least one byte per value. For example, 1, 2, 3 encode as exactly 08 01 10
        /// 02 18 03.
        /// </summary>
        private uint _new_skill_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"new_skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_skill_id
        {
            get { return _new_skill_id; }
            set { _new_skill_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has no fields, like sc_learn_skill.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_exchg_pet_skill")]
    public class sc_exchg_pet_skill : global::ProtoBuf.IExtensible
    {
        public sc_exchg_pet_skill() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries a required egg_slot_id at tag 1 and an optional hatch_pos at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_start_hatch_pet")]
    public class cs_start_hatch_pet : global::ProtoBuf.IExtensible
    {
        public cs_start_hatch_pet() {}
        
        private uint _egg_slot_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"egg_slot_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint egg_slot_id
        {
            get { return _egg_slot_id; }
            set { _egg_slot_id = value; }
        }

        private uint _hatch_pos;
        /// <summary>
        /// DefaultValue(default(uint)) is 0, so a hatch_pos of 0 is never written and an absent tag
        /// reads as 0. The receiver therefore cannot tell a zero value from a missing one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hatch_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hatch_pos
        {
            get { return _hatch_pos; }
            set { _hatch_pos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same layout as cs_start_hatch_pet: a required egg_slot_id and an optional hatch_pos where
    /// zero is omitted.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_start_hatch_pet")]
    public class sc_start_hatch_pet : global::ProtoBuf.IExtensible
    {
        public sc_start_hatch_pet() {}
        
        private uint _egg_slot_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"egg_slot_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint egg_slot_id
        {
            get { return _egg_slot_id; }
            set { _egg_slot_id = value; }
        }

        private uint _hatch_pos;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hatch_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hatch_pos
        {
            get { return _hatch_pos; }
            set { _hatch_pos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds only an optional hatch_pos at tag 1, so a message with hatch_pos 0 serializes to zero
    /// bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_stop_hatch_pet")]
    public class cs_stop_hatch_pet : global::ProtoBuf.IExtensible
    {
        public cs_stop_hatch_pet() {}
        
        private uint _hatch_pos;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hatch_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hatch_pos
        {
            get { return _hatch_pos; }
            set { _hatch_pos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has the same single optional field as cs_stop_hatch_pet.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_stop_hatch_pet")]
    public class sc_stop_hatch_pet : global::ProtoBuf.IExtensible
    {
        public sc_stop_hatch_pet() {}
        
        private uint _hatch_pos;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hatch_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hatch_pos
        {
            get { return _hatch_pos; }
            set { _hatch_pos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has the same single optional hatch_pos layout as the stop contracts.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_finish_hatch_pet")]
    public class cs_finish_hatch_pet : global::ProtoBuf.IExtensible
    {
        public cs_finish_hatch_pet() {}
        
        private uint _hatch_pos;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hatch_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hatch_pos
        {
            get { return _hatch_pos; }
            set { _hatch_pos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Adds a required catch_time at tag 2 to the optional hatch_pos at tag 1, so even with
    /// hatch_pos 0 the body is at least two bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_finish_hatch_pet")]
    public class sc_finish_hatch_pet : global::ProtoBuf.IExtensible
    {
        public sc_finish_hatch_pet() {}
        
        private uint _hatch_pos;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hatch_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hatch_pos
        {
            get { return _hatch_pos; }
            set { _hatch_pos = value; }
        }

        /// <summary>
        /// Required here, while hatch_pos above is optional, so catch_time = 0 is still written as
        /// 0x10 0x00.
        /// </summary>
        private uint _catch_time;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"catch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint catch_time
        {
            get { return _catch_time; }
            set { _catch_time = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One optional hatch_pos at tag 1, identical in layout to the stop and finish contracts.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_fast_hatch_pet")]
    public class cs_fast_hatch_pet : global::ProtoBuf.IExtensible
    {
        public cs_fast_hatch_pet() {}
        
        private uint _hatch_pos;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hatch_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hatch_pos
        {
            get { return _hatch_pos; }
            set { _hatch_pos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same as cs_fast_hatch_pet; a zero hatch_pos yields an empty body.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_fast_hatch_pet")]
    public class sc_fast_hatch_pet : global::ProtoBuf.IExtensible
    {
        public sc_fast_hatch_pet() {}
        
        private uint _hatch_pos;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hatch_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hatch_pos
        {
            get { return _hatch_pos; }
            set { _hatch_pos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries one required device_id at tag 1, and sc_recover_all_pet_hp_and_pp has the same
    /// field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_recover_all_pet_hp_and_pp")]
    public class cs_recover_all_pet_hp_and_pp : global::ProtoBuf.IExtensible
    {
        public cs_recover_all_pet_hp_and_pp() {}
        
        private uint _device_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"device_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint device_id
        {
            get { return _device_id; }
            set { _device_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Mirrors cs_recover_all_pet_hp_and_pp with one required device_id at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_recover_all_pet_hp_and_pp")]
    public class sc_recover_all_pet_hp_and_pp : global::ProtoBuf.IExtensible
    {
        public sc_recover_all_pet_hp_and_pp() {}
        
        private uint _device_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"device_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint device_id
        {
            get { return _device_id; }
            set { _device_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries a required pet_id at tag 1, and sc_choose_pet is laid out identically.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_choose_pet")]
    public class cs_choose_pet : global::ProtoBuf.IExtensible
    {
        public cs_choose_pet() {}
        
        private uint _pet_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pet_id
        {
            get { return _pet_id; }
            set { _pet_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has the same single required pet_id as cs_choose_pet.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_choose_pet")]
    public class sc_choose_pet : global::ProtoBuf.IExtensible
    {
        public sc_choose_pet() {}
        
        private uint _pet_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pet_id
        {
            get { return _pet_id; }
            set { _pet_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds four required uints: catch_time, add_exp, old_lv and new_lv at tags 1 to 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"pet_exp_level_chg_t")]
    public class pet_exp_level_chg_t : global::ProtoBuf.IExtensible
    {
        public pet_exp_level_chg_t() {}
        
        private uint _catch_time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"catch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint catch_time
        {
            get { return _catch_time; }
            set { _catch_time = value; }
        }

        /// <summary>
        /// Every field is required, so all four are written even when add_exp is 0 and the levels
        /// are equal. For example, 1, 0, 5, 5 encodes as eight bytes: 08 01 10 00 18 05 20 05.
        /// </summary>
        private uint _add_exp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"add_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint add_exp
        {
            get { return _add_exp; }
            set { _add_exp = value; }
        }

        private uint _old_lv;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"old_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint old_lv
        {
            get { return _old_lv; }
            set { _old_lv = value; }
        }

        /// <summary>
        /// The key for tag 4 is the single byte 0x20. Tags 1 to 15 all fit in one key byte, so any
        /// field numbered above 15 would need a two-byte key.
        /// </summary>
        private uint _new_lv;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"new_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint new_lv
        {
            get { return _new_lv; }
            set { _new_lv = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
