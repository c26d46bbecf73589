/*
 * Defines a protobuf-net message with a required userid, a place_pos_x/place_pos_y float pair and
 * a required itemid. All four fields are always written, so a decoded message has every value set.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_player_use_spear_gun")]
	[System.Serializable]
	public class sc_player_use_spear_gun : IExtensible
	{
		public sc_player_use_spear_gun() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private float _place_pos_x;
		/// <summary>
		/// Four-byte fixed floats; any value, including NaN or infinity, passes through unchecked.
		/// </summary>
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
		private uint _itemid;
		/// <summary>
		/// itemid is a varint placed after the two floats by tag 4; readers match it by tag, not by
		/// position.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"itemid", DataFormat = DataFormat.TwosComplement)]
		public uint itemid
		{
			get { return _itemid; }
			set { _itemid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
