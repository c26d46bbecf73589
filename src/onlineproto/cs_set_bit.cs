/*
 * Defines three cs_/sc_ pairs over numbered bits. The first pair is a set-or-clear request and a
 * bit_data_t record. The second is a single-bit query and a bit number with a required flag. The
 * third is an empty request and a list of bit_data_t. bit_no accepts any uint and no range is
 * checked.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace onlineproto
{
    [Serializable, ProtoContract(Name=@"cs_set_bit")]
    public class cs_set_bit : IExtensible
    {
        public cs_set_bit() {}
        
        private uint _bit_no;
        /// <summary>
        /// Required, so bit 0 is still sent explicitly.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"bit_no", DataFormat = DataFormat.TwosComplement)]
        public uint bit_no
        {
          get { return _bit_no; }
          set { _bit_no = value; }
        }

        /// <summary>
        /// Defaults to true, so a true value is not written and a payload without tag 2 reads back
        /// as true through this initializer; only a false value costs the extra two bytes 0x10
        /// 0x00. Keeping the initializer and DefaultValue both true is what makes an omitted field
        /// mean set.
        /// </summary>
        private bool _set_or_clear = true;
        [ProtoMember(2, IsRequired = false, Name=@"set_or_clear", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(true)]
        public bool set_or_clear
        {
          get { return _set_or_clear; }
          set { _set_or_clear = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    
    [Serializable, ProtoContract(Name=@"sc_set_bit")]
    public class sc_set_bit : IExtensible
    {
        public sc_set_bit() {}
        
        /// <summary>
        /// Required nested record with no initializer, so it stays null until assigned.
        /// </summary>
        private onlineproto.bit_data_t _bit;
        [ProtoMember(1, IsRequired = true, Name=@"bit", DataFormat = DataFormat.Default)]
        public onlineproto.bit_data_t bit
        {
          get { return _bit; }
          set { _bit = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    
    [Serializable, ProtoContract(Name=@"cs_get_bit")]
    public class cs_get_bit : IExtensible
    {
        public cs_get_bit() {}
        
        private uint _bit_no;
        [ProtoMember(1, IsRequired = true, Name=@"bit_no", DataFormat = DataFormat.TwosComplement)]
        public uint bit_no
        {
          get { return _bit_no; }
          set { _bit_no = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name=@"sc_get_bit")]
    public class sc_get_bit : IExtensible
    {
        public sc_get_bit() {}
        
        private uint _bit_no;
        [ProtoMember(1, IsRequired = true, Name=@"bit_no", DataFormat = DataFormat.TwosComplement)]
        public uint bit_no
        {
          get { return _bit_no; }
          set { _bit_no = value; }
        }
        
        private bool _is_set;
        /// <summary>
        /// Required bool, so false is written explicitly as 0x10 0x00 rather than omitted.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"is_set", DataFormat = DataFormat.Default)]
        public bool is_set
        {
          get { return _is_set; }
          set { _is_set = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    
    [Serializable, ProtoContract(Name=@"cs_sync_bit")]
    public class cs_sync_bit : IExtensible
    {
        /// <summary>
        /// Empty contract, so its payload holds nothing beyond any retained unknown fields.
        /// </summary>
        public cs_sync_bit() {}
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name=@"sc_sync_bit")]
    public class sc_sync_bit : IExtensible
    {
        public sc_sync_bit() {}
        /// <summary>
        /// Readonly list with no setter, so deserialization adds elements to it. Each bit_data_t
        /// becomes a separate length-delimited tag-1 record and an empty list writes nothing, so an
        /// empty sc_sync_bit is byte-for-byte the same on the wire as a cs_sync_bit.
        /// </summary>
        private readonly System.Collections.Generic.List<onlineproto.bit_data_t> _bit_set = new System.Collections.Generic.List<onlineproto.bit_data_t>();
        [ProtoMember(1, Name=@"bit_set", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<onlineproto.bit_data_t> bit_set
        {
          get { return _bit_set; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
