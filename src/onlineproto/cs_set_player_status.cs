/*
 * A protobuf-net message with one required unsigned status field and the extension object for
 * unknown fields.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_set_player_status")]
	[System.Serializable]
	public class cs_set_player_status : IExtensible
	{
		public cs_set_player_status() {}
		
		/// <summary>
		/// This is always written as key 0x08 plus a varint. A status of 200 takes the two value
		/// bytes 0xC8 0x01.
		/// </summary>
		private uint _status;
		[ProtoMember(1, IsRequired = true, Name = @"status", DataFormat = DataFormat.TwosComplement)]
		public uint status
		{
			get { return _status; }
			set { _status = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
