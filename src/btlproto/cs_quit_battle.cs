/*
 * Declares a contract with two required uints and a member-less one; both fields are always
 * encoded, so onlineId 0 with reason 0 still serializes to four bytes, one key byte and one varint
 * byte each.
 */
using System;
using ProtoBuf;

namespace btlproto
{
    [Serializable, ProtoContract(Name = @"cs_quit_battle")]
    public class cs_quit_battle : IExtensible
    {
        public cs_quit_battle() { }

        private uint _onlineId;
        [ProtoMember(1, IsRequired = true, Name = @"onlineId", DataFormat = DataFormat.TwosComplement)]
        public uint onlineId
        {
            get { return _onlineId; }
            set { _onlineId = value; }
        }

        private uint _reason;
        /// <summary>
        /// Any uint is accepted because the contract checks no range, so interpreting the value is
        /// left to whoever reads the message.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"reason", DataFormat = DataFormat.TwosComplement)]
        public uint reason
        {
            get { return _reason; }
            set { _reason = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"sc_quit_battle")]
    public class sc_quit_battle : IExtensible
    {
        public sc_quit_battle() { }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
