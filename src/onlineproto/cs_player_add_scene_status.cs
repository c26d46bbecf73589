/*
 * A protobuf-net message pairing an optional reason enum (tag 1) with a required status_id (tag
 * 2). The enum is written only when it differs from its default. Unknown fields are kept in the
 * extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_player_add_scene_status")]
	[System.Serializable]
	public class cs_player_add_scene_status : IExtensible
	{
		public cs_player_add_scene_status() {}
		
		/// <summary>
		/// This starts at add_status_reason_fall, which is also its DefaultValue. A sender that
		/// never sets it sends no tag 1, and the receiver falls back to add_status_reason_fall.
		/// </summary>
		private player_add_status_reason_t _reason = player_add_status_reason_t.add_status_reason_fall;
		[ProtoMember(1, IsRequired = false, Name = @"reason", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(player_add_status_reason_t.add_status_reason_fall)]
		public player_add_status_reason_t reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		/// <summary>
		/// This is required, so it is always written, as key 0x10 and a varint.
		/// </summary>
		private uint _status_id;
		[ProtoMember(2, IsRequired = true, Name = @"status_id", DataFormat = DataFormat.TwosComplement)]
		public uint status_id
		{
			get { return _status_id; }
			set { _status_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
