/*
 * Message carrying one required unsigned varint, exchange_id, as field 1. The field is written
 * even when zero, and unknown fields are kept in the extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_exchange")]
	[System.Serializable]
	public class sc_exchange : IExtensible
	{
		public sc_exchange() {}
		
		private uint _exchange_id;
		[ProtoMember(1, IsRequired = true, Name = @"exchange_id", DataFormat = DataFormat.TwosComplement)]
		public uint exchange_id
		{
			get { return _exchange_id; }
			set { _exchange_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
