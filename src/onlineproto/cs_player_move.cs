/*
 * A protobuf-net message with two required fixed-size floats, x and y, and an optional reason
 * enum. A message with the default reason encodes to exactly 10 bytes: two keys plus two four-byte
 * floats. Unknown fields are kept in the extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_player_move")]
	[System.Serializable]
	public class cs_player_move : IExtensible
	{
		public cs_player_move() {}
		
		/// <summary>
		/// FixedSize floats always cost four bytes after key 0x0D, so the size of x never depends
		/// on its value.
		/// </summary>
		private float _x;
		[ProtoMember(1, IsRequired = true, Name = @"x", DataFormat = DataFormat.FixedSize)]
		public float x
		{
			get { return _x; }
			set { _x = value; }
		}
		private float _y;
		[ProtoMember(2, IsRequired = true, Name = @"y", DataFormat = DataFormat.FixedSize)]
		public float y
		{
			get { return _y; }
			set { _y = value; }
		}
		/// <summary>
		/// The initializer and DefaultValue are both player_move_reason_normal. Only other reasons
		/// add tag 3, under key 0x18 and a varint.
		/// </summary>
		private player_move_reason_t _reason = player_move_reason_t.player_move_reason_normal;
		[ProtoMember(3, IsRequired = false, Name = @"reason", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(player_move_reason_t.player_move_reason_normal)]
		public player_move_reason_t reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
