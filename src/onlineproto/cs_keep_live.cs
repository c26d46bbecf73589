/*
 * A protobuf-net message carrying one required unsigned client_time as varint tag 1, with an
 * extension object for unknown fields.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_keep_live")]
	[System.Serializable]
	public class cs_keep_live : IExtensible
	{
		public cs_keep_live() {}
		
		/// <summary>
		/// As a varint this grows with magnitude. Any value of 2^28 or more takes five bytes after
		/// the key.
		/// </summary>
		private uint _client_time;
		[ProtoMember(1, IsRequired = true, Name = @"client_time", DataFormat = DataFormat.TwosComplement)]
		public uint client_time
		{
			get { return _client_time; }
			set { _client_time = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
