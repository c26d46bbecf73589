/*
 * A protobuf-net message with three required unsigned varint fields: product_id, pay_id and
 * pay_type. Every one is always written, even when zero. Unrecognised tags go to the extension
 * object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_get_order_id")]
	[System.Serializable]
	public class cs_get_order_id : IExtensible
	{
		public cs_get_order_id() {}
		
		/// <summary>
		/// Tag 1 has key byte 0x08. A product_id of 1000 encodes as 0xE8 0x07, so the field takes
		/// three bytes.
		/// </summary>
		private uint _product_id;
		[ProtoMember(1, IsRequired = true, Name = @"product_id", DataFormat = DataFormat.TwosComplement)]
		public uint product_id
		{
			get { return _product_id; }
			set { _product_id = value; }
		}
		private uint _pay_id;
		[ProtoMember(2, IsRequired = true, Name = @"pay_id", DataFormat = DataFormat.TwosComplement)]
		public uint pay_id
		{
			get { return _pay_id; }
			set { _pay_id = value; }
		}
		/// <summary>
		/// Tag 3, key byte 0x18. The same pay_type field appears as tag 1 in cs_iap_validate, so
		/// tag numbers differ between the two messages.
		/// </summary>
		private uint _pay_type;
		[ProtoMember(3, IsRequired = true, Name = @"pay_type", DataFormat = DataFormat.TwosComplement)]
		public uint pay_type
		{
			get { return _pay_type; }
			set { _pay_type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
