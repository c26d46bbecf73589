/*
 * Declares two member-less protobuf-net contracts whose serialized form is empty apart from any
 * unrecognized fields kept in the extension store, so only the type read or written tells them
 * apart.
 */
using System;
using ProtoBuf;

namespace btlproto
{
    [Serializable, ProtoContract(Name = @"cs_battle_load_resource")]
    public class cs_battle_load_resource : IExtensible
    {
        public cs_battle_load_resource() { }
        private IExtension extensionObject;
        /// <summary>
        /// Lazily creates the store for undeclared tags when createIfMissing is true, so unknown
        /// fields survive a read-then-write round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"sc_battle_load_resource")]
    public class sc_battle_load_resource : IExtensible
    {
        public sc_battle_load_resource() { }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
