/*
 * Declares protobuf-net contracts for starting a game and submitting its outcome. cs_game_start
 * and sc_game_start carry a game_type_t, and the reply adds a signed server_time.
 * cs_submit_game_result wraps a game_result_t, which nests a list of game_item_t id/value pairs
 * and three lists of uint. sc_submit_game_result returns only the game_type_t. All classes are
 * data holders whose wire form comes from their ProtoMember tags.
 */
using System;
using System.Collections.Generic;

namespace onlineproto
{
    [Serializable, ProtoBuf.ProtoContract(Name = @"game_item_t")]
    public class game_item_t : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both id and value are required, so a pair such as id 3 with value 0 still writes its
        /// zero value instead of dropping it.
        /// </summary>
        private uint _id;
        private uint _value;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"value", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint value
        {
            get { return _value; }
            set { _value = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"game_result_t")]
    public class game_result_t : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every scalar in game_result_t is optional with a default of false or 0 and is omitted at
        /// that default. A result with if_i_win false, ticket 0, score 0 and step 0 sends none of
        /// them, so only list entries reach the wire.
        /// </summary>
        private bool _if_i_win = default(bool);
        private uint _ticket = default(uint);
        private uint _score = default(uint);
        private uint _step = default(uint);
        /// <summary>
        /// The four lists are readonly and created here, so callers add entries with Add,
        /// deserialization appends to them, and none is ever null.
        /// </summary>
        private readonly System.Collections.Generic.List<game_item_t> _items = new System.Collections.Generic.List<game_item_t>();
        private readonly System.Collections.Generic.List<uint> _reduce_list = new System.Collections.Generic.List<uint>();
        private readonly System.Collections.Generic.List<uint> _add_list = new System.Collections.Generic.List<uint>();
        private readonly System.Collections.Generic.List<uint> _set_list = new System.Collections.Generic.List<uint>();
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"if_i_win", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool if_i_win
        {
            get { return _if_i_win; }
            set { _if_i_win = value; }
        }
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ticket", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ticket
        {
            get { return _ticket; }
            set { _ticket = value; }
        }
        /// <summary>
        /// Repeated game_item_t entries under tag 3, each written as a separate length-delimited
        /// submessage in list order.
        /// </summary>
        [ProtoBuf.ProtoMember(3, Name = @"items", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<game_item_t> items
        {
            get { return _items; }
        }

        /// <summary>
        /// Tag numbering jumps from 3 to 5. No member declares tag 4, so a tag-4 field arriving
        /// from a peer is not bound to a property and is held in extensionObject.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"score", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score
        {
            get { return _score; }
            set { _score = value; }
        }
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"step", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint step
        {
            get { return _step; }
            set { _step = value; }
        }
        /// <summary>
        /// reduce_list, add_list and set_list are unpacked repeated varints, so each uint carries
        /// its own key byte: [1, 2] under tag 7 encodes as 0x38 0x01 0x38 0x02, with 0x38 being (7
        /// &lt;&lt; 3) | 0.
        /// </summary>
        [ProtoBuf.ProtoMember(7, Name = @"reduce_list", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<uint> reduce_list
        {
            get { return _reduce_list; }
        }

        [ProtoBuf.ProtoMember(8, Name = @"add_list", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<uint> add_list
        {
            get { return _add_list; }
        }

        [ProtoBuf.ProtoMember(9, Name = @"set_list", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<uint> set_list
        {
            get { return _set_list; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"cs_game_start")]
    public class cs_game_start : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required and written as a varint under tag 1.
        /// </summary>
        private game_type_t _game_type;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"game_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public game_type_t game_type
        {
            get { return _game_type; }
            set { _game_type = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"sc_game_start")]
    public class sc_game_start : ProtoBuf.IExtensible
    {
        private game_type_t _game_type;
        /// <summary>
        /// Signed int with TwosComplement: a negative value is sign-extended to a ten-byte varint,
        /// while non-negative values use the short varint form.
        /// </summary>
        private int _server_time;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"game_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public game_type_t game_type
        {
            get { return _game_type; }
            set { _game_type = value; }
        }
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"server_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int server_time
        {
            get { return _server_time; }
            set { _server_time = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"cs_submit_game_result")]
    public class cs_submit_game_result : ProtoBuf.IExtensible
    {
        private game_type_t _game_type;
        /// <summary>
        /// Optional and omitted when false, so false and absent decode the same way.
        /// </summary>
        private bool _game_finished_by_user = default(bool);
        /// <summary>
        /// Required nested game_result_t; no instance is created here, so it is null until
        /// assigned.
        /// </summary>
        private game_result_t _game_result;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"game_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public game_type_t game_type
        {
            get { return _game_type; }
            set { _game_type = value; }
        }
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"game_finished_by_user", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool game_finished_by_user
        {
            get { return _game_finished_by_user; }
            set { _game_finished_by_user = value; }
        }
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"game_result", DataFormat = ProtoBuf.DataFormat.Default)]
        public game_result_t game_result
        {
            get { return _game_result; }
            set { _game_result = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"sc_submit_game_result")]
    public class sc_submit_game_result : ProtoBuf.IExtensible
    {
        /// <summary>
        /// The reply carries only the required game_type_t under tag 1, with no result data.
        /// </summary>
        private game_type_t _game_type;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"game_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public game_type_t game_type
        {
            get { return _game_type; }
            set { _game_type = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
