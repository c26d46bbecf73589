/*
 * Message pairing an optional reason enum in field 1 with an optional nested player_info_t in
 * field 2. Either can be absent: a missing reason reads as GET_PLAYER_INFO_REASON_NONE, and a
 * missing player_info reads as null.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_get_player_info")]
	[System.Serializable]
	public class sc_get_player_info : IExtensible
	{
		public sc_get_player_info() {}
		
		/// <summary>
		/// The enum is written as a varint of its underlying value, and only when it is not
		/// GET_PLAYER_INFO_REASON_NONE, so a message left at that default carries no field 1.
		/// </summary>
		private get_player_info_reason_t _reason = get_player_info_reason_t.GET_PLAYER_INFO_REASON_NONE;
		[ProtoMember(1, IsRequired = false, Name = @"reason", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(get_player_info_reason_t.GET_PLAYER_INFO_REASON_NONE)]
		public get_player_info_reason_t reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		/// <summary>
		/// Written only when non-null; callers must check for null before reading nested data.
		/// </summary>
		private player_info_t _player_info = null;
		[ProtoMember(2, IsRequired = false, Name = @"player_info", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public player_info_t player_info
		{
			get { return _player_info; }
			set { _player_info = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
