/*
 * Defines a protobuf-net message carrying one required 64-bit unsigned token.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_player_reconnect")]
	[System.Serializable]
	public class sc_player_reconnect : IExtensible
	{
		public sc_player_reconnect() {}
		
		private ulong _token;
		/// <summary>
		/// TwosComplement on a ulong gives a plain varint, so a large token can take up to ten
		/// bytes on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"token", DataFormat = DataFormat.TwosComplement)]
		public ulong token
		{
			get { return _token; }
			set { _token = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
