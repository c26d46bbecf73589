/*
 * A protobuf-net message with a required userid and an optional reason enum. The enum is
 * varint-encoded from its underlying value. Unknown fields are kept in the extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_get_player_info")]
	[System.Serializable]
	public class cs_get_player_info : IExtensible
	{
		public cs_get_player_info() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		/// <summary>
		/// The initializer and DefaultValue both use GET_PLAYER_INFO_REASON_NONE. That value is
		/// never written, and a message without tag 2 reads back as GET_PLAYER_INFO_REASON_NONE.
		/// </summary>
		private get_player_info_reason_t _reason = get_player_info_reason_t.GET_PLAYER_INFO_REASON_NONE;
		[ProtoMember(2, IsRequired = false, Name = @"reason", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(get_player_info_reason_t.GET_PLAYER_INFO_REASON_NONE)]
		public get_player_info_reason_t reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
