/*
 * Defines a contract made of a required operation code plus an optional player_op_info payload,
 * declared in userop_info_inc.cs, and a member-less contract.
 */
using System;
using ProtoBuf;

namespace btlproto
{
    [Serializable, ProtoContract(Name = @"cs_battle_player_operation")]
    public class cs_battle_player_operation : IExtensible
    {
        public cs_battle_player_operation() { }

        private uint _opType;
        /// <summary>
        /// Required varint, so unlike data it is written even when zero.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"opType", DataFormat = DataFormat.TwosComplement)]
        public uint opType
        {
            get { return _opType; }
            set { _opType = value; }
        }

        private player_op_info _data = null;
        /// <summary>
        /// Null by default and then omitted. When set, each of its three optional uints is skipped
        /// if zero, so an all-zero player_op_info costs exactly two bytes here: the tag-2 key and a
        /// zero length.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"data", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public player_op_info data
        {
            get { return _data; }
            set { _data = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"sc_battle_player_operation")]
    public class sc_battle_player_operation : IExtensible
    {
        public sc_battle_player_operation() { }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
