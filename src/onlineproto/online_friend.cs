/*
 * Declares protobuf-net contracts for friend, blacklist, fan-list, signature, player-search and
 * recent-list messages, grouped as cs_ and sc_ classes that share a name suffix. The classes hold
 * data only: callers fill properties and hand an instance to protobuf-net, which writes each
 * property under its ProtoMember tag and rebuilds instances from bytes the same way. Several sc_
 * classes wrap a friend_data_t or a list of them, so their wire layout also depends on that type.
 * Required members are written even when zero or empty, while optional members marked with
 * DefaultValue are left off the wire when they equal that default.
 */
using System;
using System.Collections.Generic;

namespace onlineproto
{
    [Serializable, ProtoBuf.ProtoContract(Name = @"cs_add_friend")]
    public class cs_add_friend : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Only type is required here. userid and nick are optional, so any mix of them may be
        /// present, and each is omitted when left at 0 or an empty string and reads back as that
        /// same default.
        /// </summary>
        private uint _type;
        private uint _userid = default(uint);
        /// <summary>
        /// Initialized to string.Empty to match DefaultValue(""), so an instance whose nick was
        /// never set or received reads as empty rather than null and does not write the field.
        /// </summary>
        private string _nick = string.Empty;
        /// <summary>
        /// Tag numbers, not property names, identify fields on the wire; renumbering 1, 2 or 3
        /// breaks compatibility with peers that use the current numbers.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"userid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nick", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }
        /// <summary>
        /// Filled by protobuf-net with any fields whose tags this class does not declare; they are
        /// re-emitted on serialization, so a message passed through unchanged keeps them.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"sc_add_friend")]
    public class sc_add_friend : ProtoBuf.IExtensible
    {
        /// <summary>
        /// A required nested friend_data_t, written as a length-delimited submessage under tag 1;
        /// no instance is created here, so it is null until assigned.
        /// </summary>
        private friend_data_t _friend_info;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"friend_info", DataFormat = ProtoBuf.DataFormat.Default)]
        public friend_data_t friend_info
        {
            get { return _friend_info; }
            set { _friend_info = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"cs_remove_friend")]
    public class cs_remove_friend : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so a userid of 0 is still written instead of being dropped.
        /// </summary>
        private uint _userid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"sc_remove_friend")]
    public class sc_remove_friend : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same single required varint under tag 1 as cs_remove_friend, so both classes produce
        /// identical bytes for the same id: userid 5 encodes as key 0x08 ((1 &lt;&lt; 3) | 0)
        /// followed by 0x05.
        /// </summary>
        private uint _userid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"cs_get_recommended_friend")]
    public class cs_get_recommended_friend : ProtoBuf.IExtensible
    {
        /// <summary>
        /// cs_get_recommended_friend declares no fields, so an instance serializes to zero bytes
        /// unless unknown fields were captured into this store.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"sc_get_recommended_friend")]
    public class sc_get_recommended_friend : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and created up front because protobuf-net reads a repeated field by adding to
        /// the existing list; there is no setter, so callers fill it with Add and it is never null.
        /// </summary>
        private readonly System.Collections.Generic.List<friend_data_t> _friend_list = new System.Collections.Generic.List<friend_data_t>();
        /// <summary>
        /// Repeated and not packed: each friend_data_t is written as its own tag-1 submessage, and
        /// an empty list writes nothing, decoding back to an empty list.
        /// </summary>
        [ProtoBuf.ProtoMember(1, Name = @"friend_list", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<friend_data_t> friend_list
        {
            get { return _friend_list; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"cs_add_blacklist")]
    public class cs_add_blacklist : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so the id is sent even when it is 0.
        /// </summary>
        private uint _userid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"sc_add_blacklist")]
    public class sc_add_blacklist : ProtoBuf.IExtensible
    {
        /// <summary>
        /// The reply returns a full friend_data_t where the request named the user only by id; it
        /// is required and null until assigned.
        /// </summary>
        private friend_data_t _user;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"user", DataFormat = ProtoBuf.DataFormat.Default)]
        public friend_data_t user
        {
            get { return _user; }
            set { _user = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"cs_remove_blacklist")]
    public class cs_remove_blacklist : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required like the add request, so 0 is still written.
        /// </summary>
        private uint _userid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"sc_remove_blacklist")]
    public class sc_remove_blacklist : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same layout as sc_add_blacklist, one required friend_data_t under tag 1, so the bytes of
        /// either message parse as the other.
        /// </summary>
        private friend_data_t _user;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"user", DataFormat = ProtoBuf.DataFormat.Default)]
        public friend_data_t user
        {
            get { return _user; }
            set { _user = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"cs_get_fans")]
    public class cs_get_fans : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both bounds are required, so a range starting at 0 still sends start_index explicitly;
        /// nothing here checks how start_index relates to end_index.
        /// </summary>
        private uint _start_index;
        private uint _end_index;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"start_index", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint start_index
        {
            get { return _start_index; }
            set { _start_index = value; }
        }
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"end_index", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint end_index
        {
            get { return _end_index; }
            set { _end_index = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"sc_get_fans")]
    public class sc_get_fans : ProtoBuf.IExtensible
    {
        /// <summary>
        /// total_count, start_index and end_index are all required scalars; total_count is its own
        /// field, so nothing in this class ties it to fans_list.Count.
        /// </summary>
        private uint _total_count;
        private uint _start_index;
        private uint _end_index;
        /// <summary>
        /// Readonly list filled by Add; deserialization appends to it rather than replacing it.
        /// </summary>
        private readonly System.Collections.Generic.List<friend_data_t> _fans_list = new System.Collections.Generic.List<friend_data_t>();
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"total_count", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint total_count
        {
            get { return _total_count; }
            set { _total_count = value; }
        }
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"start_index", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint start_index
        {
            get { return _start_index; }
            set { _start_index = value; }
        }
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"end_index", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint end_index
        {
            get { return _end_index; }
            set { _end_index = value; }
        }
        /// <summary>
        /// Repeated and unpacked under tag 4, one submessage per entry; an empty list writes
        /// nothing for this tag.
        /// </summary>
        [ProtoBuf.ProtoMember(4, Name = @"fans_list", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<friend_data_t> fans_list
        {
            get { return _fans_list; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"cs_push_add_friend")]
    public class cs_push_add_friend : ProtoBuf.IExtensible
    {
        /// <summary>
        /// cs_push_add_friend declares no fields and carries nothing beyond captured unknown
        /// fields.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"sc_push_add_friend")]
    public class sc_push_add_friend : ProtoBuf.IExtensible
    {
        private uint _userid;
        /// <summary>
        /// Required and without an initializer, so name is null until assigned, unlike the nick
        /// fields that start as an empty string.
        /// </summary>
        private string _name;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"cs_change_signature")]
    public class cs_change_signature : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required string under tag 1 with no default, so it is null until assigned.
        /// </summary>
        private string _signature;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"signature", DataFormat = ProtoBuf.DataFormat.Default)]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"sc_change_signature")]
    public class sc_change_signature : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same single required string under tag 1 as cs_change_signature, so equal text gives
        /// equal bytes: "hi" encodes as 0x0A ((1 &lt;&lt; 3) | 2), length 0x02, then the two UTF-8
        /// bytes.
        /// </summary>
        private string _signature;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"signature", DataFormat = ProtoBuf.DataFormat.Default)]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"cs_get_chat_friend_info")]
    public class cs_get_chat_friend_info : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so a userid of 0 is still written.
        /// </summary>
        private uint _userid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"sc_get_chat_friend_info")]
    public class sc_get_chat_friend_info : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required nested friend_data_t under tag 1, null until assigned.
        /// </summary>
        private friend_data_t _friend_info;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"friend_info", DataFormat = ProtoBuf.DataFormat.Default)]
        public friend_data_t friend_info
        {
            get { return _friend_info; }
            set { _friend_info = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"cs_fans_info_all_read")]
    public class cs_fans_info_all_read : ProtoBuf.IExtensible
    {
        /// <summary>
        /// cs_fans_info_all_read has no fields; its only state is the unknown-field store.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"sc_fans_info_all_read")]
    public class sc_fans_info_all_read : ProtoBuf.IExtensible
    {
        /// <summary>
        /// sc_fans_info_all_read is likewise empty, so it serializes to zero bytes unless unknown
        /// fields were captured.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"cs_search_player")]
    public class cs_search_player : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same tags, formats and defaults as cs_add_friend, so the two classes share a wire
        /// layout: type is always sent, while userid and nick are dropped at 0 or an empty string.
        /// </summary>
        private uint _type;
        private uint _userid = default(uint);
        private string _nick = string.Empty;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"userid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nick", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"sc_search_player")]
    public class sc_search_player : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required nested friend_data_t under tag 1, null until assigned.
        /// </summary>
        private friend_data_t _friend_info;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"friend_info", DataFormat = ProtoBuf.DataFormat.Default)]
        public friend_data_t friend_info
        {
            get { return _friend_info; }
            set { _friend_info = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"cs_clear_recent_list")]
    public class cs_clear_recent_list : ProtoBuf.IExtensible
    {
        /// <summary>
        /// cs_clear_recent_list declares no fields.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"sc_clear_recent_list")]
    public class sc_clear_recent_list : ProtoBuf.IExtensible
    {
        /// <summary>
        /// sc_clear_recent_list declares no fields either, so both sides of this pair serialize to
        /// zero bytes unless unknown fields were captured.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
