/*
 * Wraps one required battle_result under tag 1, so the payload is that nested message's bytes
 * prefixed by a key and length, plus any retained unknown fields.
 */
using System;
using ProtoBuf;

namespace btlproto
{
    [Serializable, ProtoContract(Name = @"sc_battle_notify_round_result")]
    public class sc_battle_notify_round_result : IExtensible
    {
        public sc_battle_notify_round_result() { }

        private battle_result _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.Default)]
        public battle_result result
        {
            get { return _result; }
            set { _result = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
