/*
 * Declares a protobuf-net contract holding two required strings, a required uint and two optional
 * nested team records, plus a second contract holding one required uint. Wire layout is fixed by
 * the tag numbers in ProtoMember, not by property names or declaration order, so renumbering a tag
 * breaks compatibility with peers while renaming a property does not.
 */
using System;
using ProtoBuf;

namespace btlproto
{
    [Serializable, ProtoContract(Name = @"cs_battle_player_enter")]
    public class cs_battle_player_enter : IExtensible
    {
        public cs_battle_player_enter() { }

        private string _dupId;
        /// <summary>
        /// Required, so tag 1 is written on every serialize even when the string is empty.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"dupId", DataFormat = DataFormat.Default)]
        public string dupId
        {
            get { return _dupId; }
            set { _dupId = value; }
        }

        private uint _dupMod;
        /// <summary>
        /// Written as a varint: values under 128 take one byte, 300 takes two.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"dupMod", DataFormat = DataFormat.TwosComplement)]
        public uint dupMod
        {
            get { return _dupMod; }
            set { _dupMod = value; }
        }

        private battle_online_team_info _teamA = null;
        /// <summary>
        /// Optional nested message that starts null; while null nothing is written for tag 3, and a
        /// payload without tag 3 leaves it null, so readers must null-check teamA and teamB.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"teamA", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public battle_online_team_info teamA
        {
            get { return _teamA; }
            set { _teamA = value; }
        }

        private battle_online_team_info _teamB = null;
        [ProtoMember(4, IsRequired = false, Name = @"teamB", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public battle_online_team_info teamB
        {
            get { return _teamB; }
            set { _teamB = value; }
        }

        private string _groupId;
        /// <summary>
        /// Required like dupId, so it is written on every serialize even when empty.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"groupId", DataFormat = DataFormat.Default)]
        public string groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"sc_battle_player_enter")]
    public class sc_battle_player_enter : IExtensible
    {
        public sc_battle_player_enter() { }

        private uint _dupMod;
        /// <summary>
        /// Reuses tag 1 for a different field than the first class does; tags only need to be
        /// unique within one contract.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"dupMod", DataFormat = DataFormat.TwosComplement)]
        public uint dupMod
        {
            get { return _dupMod; }
            set { _dupMod = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
