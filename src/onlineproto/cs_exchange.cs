/*
 * A protobuf-net message with two required varint fields, exchange_id and count, plus the
 * extension object that carries unknown fields.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_exchange")]
	[System.Serializable]
	public class cs_exchange : IExtensible
	{
		public cs_exchange() {}
		
		private uint _exchange_id;
		[ProtoMember(1, IsRequired = true, Name = @"exchange_id", DataFormat = DataFormat.TwosComplement)]
		public uint exchange_id
		{
			get { return _exchange_id; }
			set { _exchange_id = value; }
		}
		/// <summary>
		/// This is required, so a count of zero is still written explicitly, as key 0x10 then byte
		/// 0x00. The receiver sees an explicit zero rather than an absent field.
		/// </summary>
		private uint _count;
		[ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = DataFormat.TwosComplement)]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
