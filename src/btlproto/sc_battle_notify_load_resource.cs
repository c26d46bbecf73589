/*
 * Holds two nested battle_client_team_info messages under tags 1 and 2, both marked required, so a
 * serializer emits entries for both.
 */
using System;
using ProtoBuf;

namespace btlproto
{
    [Serializable, ProtoContract(Name = @"sc_battle_notify_load_resource")]
    public class sc_battle_notify_load_resource : IExtensible
    {
        public sc_battle_notify_load_resource() { }

        private battle_client_team_info _teamA;
        /// <summary>
        /// Unlike the optional teams in cs_battle_player_enter, these fields have no initializer or
        /// DefaultValue and start null after construction, so both must be assigned before sending.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"teamA", DataFormat = DataFormat.Default)]
        public battle_client_team_info teamA
        {
            get { return _teamA; }
            set { _teamA = value; }
        }

        private battle_client_team_info _teamB;
        [ProtoMember(2, IsRequired = true, Name = @"teamB", DataFormat = DataFormat.Default)]
        public battle_client_team_info teamB
        {
            get { return _teamB; }
            set { _teamB = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
