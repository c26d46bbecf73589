/*
 * Defines two protobuf-net message contracts: cs_gate_auth carries a user id and a session string,
 * and sc_gate_auth carries a user id and a boolean result. The classes only hold values.
 * protobuf-net reads each ProtoMember tag to serialize and deserialize them, and keeps any
 * incoming field with no matching tag in the per-instance extension store.
 */
using System;

namespace gateproto
{
    [Serializable, ProtoBuf.ProtoContract(Name = @"cs_gate_auth")]
    public class cs_gate_auth : ProtoBuf.IExtensible
    {
        private uint _userid;
        /// <summary>
        /// Required, and it has no initializer, so it stays null until assigned.
        /// </summary>
        private string _session;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"session", DataFormat = ProtoBuf.DataFormat.Default)]
        public string session
        {
            get { return _session; }
            set { _session = value; }
        }
        /// <summary>
        /// Created only when protobuf-net needs it. It receives wire fields whose tags this class
        /// does not declare and writes them back out on the next serialization.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"sc_gate_auth")]
    public class sc_gate_auth : ProtoBuf.IExtensible
    {
        private uint _userid;
        private bool _result;
        /// <summary>
        /// Optional with a default of 0, so protobuf-net leaves userid off the wire when it is 0,
        /// and a reader sees 0 whether it was sent or not.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"userid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"result", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool result
        {
            get { return _result; }
            set { _result = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
