/*
 * A protobuf-net message with a position and a path type id. The two float coordinates use fixed
 * 32-bit encoding and the id uses a varint. All three are required, so all three are always
 * written. Unknown fields go to the extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_enter_unwalkable_mappath")]
	[System.Serializable]
	public class cs_enter_unwalkable_mappath : IExtensible
	{
		public cs_enter_unwalkable_mappath() {}
		
		/// <summary>
		/// FixedSize makes every float take exactly four bytes plus its key byte, 0x0D for tag 1.
		/// This is true whatever the value, even 0.0.
		/// </summary>
		private float _pos_x;
		[ProtoMember(1, IsRequired = true, Name = @"pos_x", DataFormat = DataFormat.FixedSize)]
		public float pos_x
		{
			get { return _pos_x; }
			set { _pos_x = value; }
		}
		private float _pos_y;
		[ProtoMember(2, IsRequired = true, Name = @"pos_y", DataFormat = DataFormat.FixedSize)]
		public float pos_y
		{
			get { return _pos_y; }
			set { _pos_y = value; }
		}
		/// <summary>
		/// Tag 3 as a varint has key byte 0x18. Values below 128 fit in one byte.
		/// </summary>
		private uint _path_type_id;
		[ProtoMember(3, IsRequired = true, Name = @"path_type_id", DataFormat = DataFormat.TwosComplement)]
		public uint path_type_id
		{
			get { return _path_type_id; }
			set { _path_type_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
