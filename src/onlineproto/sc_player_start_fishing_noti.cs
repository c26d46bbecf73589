/*
 * Defines a protobuf-net message of a required userid plus a required pos_x/pos_y float pair.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_player_start_fishing_noti")]
	[System.Serializable]
	public class sc_player_start_fishing_noti : IExtensible
	{
		public sc_player_start_fishing_noti() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private float _pos_x;
		/// <summary>
		/// Floats use FixedSize, four bytes each; the pair is written in tag order, pos_x then
		/// pos_y, and no range check is applied to either value.
		/// </summary>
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
