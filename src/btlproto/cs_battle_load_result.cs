/*
 * Declares two protobuf-net contracts with no members, so each serializes to zero bytes unless
 * unknown fields were captured on an earlier read.
 */
using System;
using ProtoBuf;

namespace btlproto
{
    [Serializable, ProtoContract(Name = @"cs_battle_load_result")]
    public class cs_battle_load_result : IExtensible
    {
        public cs_battle_load_result() { }
        private IExtension extensionObject;
        /// <summary>
        /// Unknown tags read into this store are written back on the next serialize, so fields this
        /// class does not declare pass through unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"sc_battle_load_result")]
    public class sc_battle_load_result : IExtensible
    {
        public sc_battle_load_result() { }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
