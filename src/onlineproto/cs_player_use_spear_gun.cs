/*
 * A protobuf-net message of four required fields: varint index, two fixed-size float placement
 * coordinates, and a varint run_time. All are always serialized. Unknown fields are kept in the
 * extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_player_use_spear_gun")]
	[System.Serializable]
	public class cs_player_use_spear_gun : IExtensible
	{
		public cs_player_use_spear_gun() {}
		
		private uint _index;
		[ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		/// <summary>
		/// FixedSize keeps both placement coordinates at four bytes each, under keys 0x15 and 0x1D,
		/// regardless of value.
		/// </summary>
		private float _place_pos_x;
		[ProtoMember(2, IsRequired = true, Name = @"place_pos_x", DataFormat = DataFormat.FixedSize)]
		public float place_pos_x
		{
			get { return _place_pos_x; }
			set { _place_pos_x = value; }
		}
		private float _place_pos_y;
		[ProtoMember(3, IsRequired = true, Name = @"place_pos_y", DataFormat = DataFormat.FixedSize)]
		public float place_pos_y
		{
			get { return _place_pos_y; }
			set { _place_pos_y = value; }
		}
		/// <summary>
		/// Tag 4 uses key byte 0x20. As a varint, a run_time of 5000 encodes as 0x88 0x27, so the
		/// field takes three bytes in all.
		/// </summary>
		private uint _run_time;
		[ProtoMember(4, IsRequired = true, Name = @"run_time", DataFormat = DataFormat.TwosComplement)]
		public uint run_time
		{
			get { return _run_time; }
			set { _run_time = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
