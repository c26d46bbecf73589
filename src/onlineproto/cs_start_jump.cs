/*
 * A protobuf-net message of six required fields. Unsigned type and rate are varints at tags 1 and
 * 4. Rotation and position are fixed 32-bit floats at tags 2, 3, 5 and 6. All are always written,
 * so the float part alone is 20 bytes: four keys plus four four-byte values. Unknown fields go to
 * the extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_start_jump")]
	[System.Serializable]
	public class cs_start_jump : IExtensible
	{
		public cs_start_jump() {}
		
		/// <summary>
		/// This is a varint under key 0x08, always written even when zero.
		/// </summary>
		private uint _type;
		[ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// rotate_x and rotate_y use keys 0x15 and 0x1D. Each always carries four bytes of float
		/// data.
		/// </summary>
		private float _rotate_x;
		[ProtoMember(2, IsRequired = true, Name = @"rotate_x", DataFormat = DataFormat.FixedSize)]
		public float rotate_x
		{
			get { return _rotate_x; }
			set { _rotate_x = value; }
		}
		private float _rotate_y;
		[ProtoMember(3, IsRequired = true, Name = @"rotate_y", DataFormat = DataFormat.FixedSize)]
		public float rotate_y
		{
			get { return _rotate_y; }
			set { _rotate_y = value; }
		}
		/// <summary>
		/// Tag 4, key 0x20. This sits between the rotation and position floats in tag order, so its
		/// tag number is fixed even though its type differs from its neighbours.
		/// </summary>
		private uint _rate;
		[ProtoMember(4, IsRequired = true, Name = @"rate", DataFormat = DataFormat.TwosComplement)]
		public uint rate
		{
			get { return _rate; }
			set { _rate = value; }
		}
		/// <summary>
		/// pos_x and pos_y are tags 5 and 6, with keys 0x2D and 0x35, each followed by four bytes.
		/// </summary>
		private float _pos_x;
		[ProtoMember(5, IsRequired = true, Name = @"pos_x", DataFormat = DataFormat.FixedSize)]
		public float pos_x
		{
			get { return _pos_x; }
			set { _pos_x = value; }
		}
		private float _pos_y;
		[ProtoMember(6, IsRequired = true, Name = @"pos_y", DataFormat = DataFormat.FixedSize)]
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
