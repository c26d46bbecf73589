/*
 * A protobuf-net message with a required varint index and two required fixed-size float
 * coordinates. Unknown fields go to the extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_player_start_fishing")]
	[System.Serializable]
	public class cs_player_start_fishing : IExtensible
	{
		public cs_player_start_fishing() {}
		
		/// <summary>
		/// This is varint-encoded under key 0x08. Values under 128 take one byte.
		/// </summary>
		private uint _index;
		[ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		/// <summary>
		/// Tags 2 and 3 are fixed 32-bit, with keys 0x15 and 0x1D. Each always takes four bytes of
		/// float data whatever the coordinate.
		/// </summary>
		private float _pos_x;
		[ProtoMember(2, IsRequired = true, Name = @"pos_x", DataFormat = DataFormat.FixedSize)]
		public float pos_x
		{
			get { return _pos_x; }
			set { _pos_x = value; }
		}
		private float _pos_y;
		[ProtoMember(3, IsRequired = true, Name = @"pos_y", DataFormat = DataFormat.FixedSize)]
		public float pos_y
		{
			get { return _pos_y; }
			set { _pos_y = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
