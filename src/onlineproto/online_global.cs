/*
 * Declares protobuf-net contracts for requesting global attributes by key. multi_global_attrs_t
 * pairs a required key with an optional subkey, and cs_get_multi_global_attrs carries a repeated
 * list of those pairs.
 */
using System;
using System.Collections.Generic;

namespace onlineproto
{
    [Serializable, ProtoBuf.ProtoContract(Name = @"multi_global_attrs_t")]
    public class multi_global_attrs_t : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so a key of 0 is still written.
        /// </summary>
        private uint _key;
        /// <summary>
        /// Defaults to 0 and is omitted at 0, so an entry with key 7 and subkey 0 encodes only its
        /// key field and reads back with subkey 0.
        /// </summary>
        private uint _subkey = default(uint);
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"key", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint key
        {
            get { return _key; }
            set { _key = value; }
        }
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"subkey", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint subkey
        {
            get { return _subkey; }
            set { _subkey = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"cs_get_multi_global_attrs")]
    public class cs_get_multi_global_attrs : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and filled through Add. Each entry is written as its own tag-1 submessage,
        /// unpacked, and an empty list produces an empty message.
        /// </summary>
        private readonly System.Collections.Generic.List<multi_global_attrs_t> _attr_list = new System.Collections.Generic.List<multi_global_attrs_t>();
        [ProtoBuf.ProtoMember(1, Name = @"attr_list", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<multi_global_attrs_t> attr_list
        {
            get { return _attr_list; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
