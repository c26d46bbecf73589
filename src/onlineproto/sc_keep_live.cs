/*
 * Defines a protobuf-net message of two required unsigned fields, server_time and srv_tm_ms, each
 * sent as a plain varint.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_keep_live")]
	[System.Serializable]
	public class sc_keep_live : IExtensible
	{
		public sc_keep_live() {}
		
		private uint _server_time;
		/// <summary>
		/// IsRequired makes the serializer write the value even when it is zero, so a reader always
		/// receives both fields.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"server_time", DataFormat = DataFormat.TwosComplement)]
		public uint server_time
		{
			get { return _server_time; }
			set { _server_time = value; }
		}
		private uint _srv_tm_ms;
		[ProtoMember(2, IsRequired = true, Name = @"srv_tm_ms", DataFormat = DataFormat.TwosComplement)]
		public uint srv_tm_ms
		{
			get { return _srv_tm_ms; }
			set { _srv_tm_ms = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
