/*
 * A protobuf-net message with two required unsigned fields, group_id (tag 1) and logic_idx (tag
 * 2). Both are varint-encoded. Unrecognised tags are kept in the extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_distance_ok")]
	[System.Serializable]
	public class cs_distance_ok : IExtensible
	{
		public cs_distance_ok() {}
		
		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is zero. A zero group_id
		/// still costs its key byte 0x08 plus one value byte.
		/// </summary>
		private uint _group_id;
		[ProtoMember(1, IsRequired = true, Name = @"group_id", DataFormat = DataFormat.TwosComplement)]
		public uint group_id
		{
			get { return _group_id; }
			set { _group_id = value; }
		}
		private uint _logic_idx;
		[ProtoMember(2, IsRequired = true, Name = @"logic_idx", DataFormat = DataFormat.TwosComplement)]
		public uint logic_idx
		{
			get { return _logic_idx; }
			set { _logic_idx = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
