/*
 * Defines a per-skill record, a capture outcome, a chosen player action and a resolved battle
 * action that embeds the capture outcome under tag 11. pet_skill's two fields and catchResult are
 * required; every other field is optional with a zero, empty-string or null default, and
 * protobuf-net skips any optional field equal to its DefaultValue, so sparse records stay small.
 * Each initializer matches its DefaultValue, which matters because an omitted field reads back as
 * the initializer value.
 */
using System;
using ProtoBuf;

namespace btlproto
{
    [Serializable, ProtoContract(Name = @"pet_skill")]
    public class pet_skill : IExtensible
    {
        public pet_skill() { }

        private uint _id;
        /// <summary>
        /// Both pet_skill members are required, so a skill with id 0 and crtPP 0 still takes four
        /// bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private uint _crtPP;
        [ProtoMember(2, IsRequired = true, Name = @"crtPP", DataFormat = DataFormat.TwosComplement)]
        public uint crtPP
        {
            get { return _crtPP; }
            set { _crtPP = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"catch_pet_info")]
    public class catch_pet_info : IExtensible
    {
        public catch_pet_info() { }

        private int _catchResult;
        /// <summary>
        /// Signed and written as a plain two's-complement varint, so a negative value such as -1 is
        /// sign-extended to 64 bits and takes ten bytes, while 0 or 1 takes one.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"catchResult", DataFormat = DataFormat.TwosComplement)]
        public int catchResult
        {
            get { return _catchResult; }
            set { _catchResult = value; }
        }

        private uint _petid = default(uint);
        /// <summary>
        /// Omitted when zero, so a reader cannot tell an unsent petid from an explicit 0; level
        /// behaves the same way.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"petid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint petid
        {
            get { return _petid; }
            set { _petid = value; }
        }

        private uint _level = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"player_op_info")]
    public class player_op_info : IExtensible
    {
        public player_op_info() { }

        private uint _skillID = default(uint);
        /// <summary>
        /// All three fields are skipped when zero, so a receiver cannot separate an unset skillID
        /// from skill 0. For example, an instance with only itemID 12 serializes to two bytes: key
        /// 0x10 and value 0x0C.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"skillID", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skillID
        {
            get { return _skillID; }
            set { _skillID = value; }
        }

        private uint _itemID = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"itemID", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }

        private uint _petIndex = default(uint);
        /// <summary>
        /// Independent of btl_op_info.petIndex: that field is a different contract's tag 13, while
        /// this one is tag 3.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"petIndex", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint petIndex
        {
            get { return _petIndex; }
            set { _petIndex = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"btl_op_info")]
    public class btl_op_info : IExtensible
    {
        public btl_op_info() { }

        private uint _opID = default(uint);
        /// <summary>
        /// A default-constructed btl_op_info serializes to nothing at all; each field that differs
        /// from its default adds a one-byte key plus its value, since every tag up to 13 fits in
        /// one key byte.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"opID", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint opID
        {
            get { return _opID; }
            set { _opID = value; }
        }

        private uint _attacker = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"attacker", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint attacker
        {
            get { return _attacker; }
            set { _attacker = value; }
        }

        private uint _skillID = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"skillID", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skillID
        {
            get { return _skillID; }
            set { _skillID = value; }
        }

        private uint _damage = default(uint);
        /// <summary>
        /// Unsigned, so no negative amount fits, and a value of 0 is dropped from the wire like
        /// every other default here.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"damage", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint damage
        {
            get { return _damage; }
            set { _damage = value; }
        }

        private float _relationValue = default(float);
        /// <summary>
        /// FixedSize writes this float as four bytes after its key whenever it is not 0, whatever
        /// its magnitude.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"relationValue", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float relationValue
        {
            get { return _relationValue; }
            set { _relationValue = value; }
        }

        private uint _isHit = default(uint);
        /// <summary>
        /// Stored as a uint, so any number passes, not only 0 and 1; zero is omitted, and isCrit
        /// behaves the same way.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"isHit", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint isHit
        {
            get { return _isHit; }
            set { _isHit = value; }
        }

        private uint _isCrit = default(uint);
        [ProtoMember(7, IsRequired = false, Name = @"isCrit", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint isCrit
        {
            get { return _isCrit; }
            set { _isCrit = value; }
        }

        private string _showDamage = "";
        /// <summary>
        /// Defaults to the empty string rather than null, so an unsent showDamage reads back as an
        /// empty string, and an empty value is not written.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"showDamage", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string showDamage
        {
            get { return _showDamage; }
            set { _showDamage = value; }
        }

        private uint _addHP = default(uint);
        /// <summary>
        /// Unsigned like damage, so only increases fit, and zero is omitted; addPP behaves the same
        /// way.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"addHP", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint addHP
        {
            get { return _addHP; }
            set { _addHP = value; }
        }

        private uint _addPP = default(uint);
        [ProtoMember(10, IsRequired = false, Name = @"addPP", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint addPP
        {
            get { return _addPP; }
            set { _addPP = value; }
        }

        private catch_pet_info _catchPet = null;
        /// <summary>
        /// Null and omitted by default. Once assigned, its required catchResult is always inside
        /// it, so even an all-zero catch_pet_info costs four bytes here: key, length, inner key and
        /// value.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"catchPet", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public catch_pet_info catchPet
        {
            get { return _catchPet; }
            set { _catchPet = value; }
        }

        private uint _propID = default(uint);
        [ProtoMember(12, IsRequired = false, Name = @"propID", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint propID
        {
            get { return _propID; }
            set { _propID = value; }
        }

        private uint _petIndex = default(uint);
        [ProtoMember(13, IsRequired = false, Name = @"petIndex", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint petIndex
        {
            get { return _petIndex; }
            set { _petIndex = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
