/*
 * A member-less contract that serializes to nothing, so it carries no data beyond its type and any
 * unrecognized fields kept in the extension store.
 */
using System;
using ProtoBuf;

namespace btlproto
{
    [Serializable, ProtoContract(Name = @"sc_battle_notify_select_move")]
    public class sc_battle_notify_select_move : IExtensible
    {
        public sc_battle_notify_select_move() { }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
