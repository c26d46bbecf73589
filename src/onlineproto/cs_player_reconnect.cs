/*
 * A protobuf-net message with three required varint fields: userid, a 64-bit token and seq. All
 * are always written. Unknown fields are held in the extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_player_reconnect")]
	[System.Serializable]
	public class cs_player_reconnect : IExtensible
	{
		public cs_player_reconnect() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		/// <summary>
		/// This is an unsigned 64-bit varint. A value at or above 2^63 needs the full ten bytes,
		/// and small values stay short.
		/// </summary>
		private ulong _token;
		[ProtoMember(2, IsRequired = true, Name = @"token", DataFormat = DataFormat.TwosComplement)]
		public ulong token
		{
			get { return _token; }
			set { _token = value; }
		}
		/// <summary>
		/// Tag 3, key 0x18. Being required, a seq of zero is still sent explicitly.
		/// </summary>
		private uint _seq;
		[ProtoMember(3, IsRequired = true, Name = @"seq", DataFormat = DataFormat.TwosComplement)]
		public uint seq
		{
			get { return _seq; }
			set { _seq = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
