/*
 * Defines a protobuf-net message with a required userid, an x/y float pair, a required need_rsp
 * flag and an optional reason enum. Fields 1 to 4 are always written; reason is written only when
 * it differs from its default.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_player_move")]
	[System.Serializable]
	public class sc_player_move : IExtensible
	{
		public sc_player_move() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		/// <summary>
		/// FixedSize makes each float take four bytes whatever its value, unlike the varint ints
		/// around it.
		/// </summary>
		private float _x;
		[ProtoMember(2, IsRequired = true, Name = @"x", DataFormat = DataFormat.FixedSize)]
		public float x
		{
			get { return _x; }
			set { _x = value; }
		}
		private float _y;
		[ProtoMember(3, IsRequired = true, Name = @"y", DataFormat = DataFormat.FixedSize)]
		public float y
		{
			get { return _y; }
			set { _y = value; }
		}
		private bool _need_rsp;
		/// <summary>
		/// Required bool, so false is written too and a reader can tell it was sent.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"need_rsp", DataFormat = DataFormat.Default)]
		public bool need_rsp
		{
			get { return _need_rsp; }
			set { _need_rsp = value; }
		}
		/// <summary>
		/// Initializer equals the DefaultValue, so a missing field 5 reads back as
		/// player_move_reason_normal.
		/// </summary>
		private player_move_reason_t _reason = player_move_reason_t.player_move_reason_normal;
		[ProtoMember(5, IsRequired = false, Name = @"reason", DataFormat = DataFormat.TwosComplement)]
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
