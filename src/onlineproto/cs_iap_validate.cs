/*
 * A protobuf-net message of five fields: two required unsigned varints, pay_type and pay_id, and
 * three optional strings, order_id, receipt and signature. The strings are written
 * length-delimited in UTF-8 and only when they differ from their default. The tag order
 * interleaves the two kinds. Unknown fields are held in the extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_iap_validate")]
	[System.Serializable]
	public class cs_iap_validate : IExtensible
	{
		public cs_iap_validate() {}
		
		/// <summary>
		/// Tag 1 here, where cs_get_order_id puts pay_type at tag 3. Each message's numbering is
		/// independent.
		/// </summary>
		private uint _pay_type;
		[ProtoMember(1, IsRequired = true, Name = @"pay_type", DataFormat = DataFormat.TwosComplement)]
		public uint pay_type
		{
			get { return _pay_type; }
			set { _pay_type = value; }
		}
		/// <summary>
		/// This is optional. At its default it is not serialized. Otherwise it is written as key
		/// 0x12, a varint length, then the UTF-8 bytes. A 20-character ASCII id takes 22 bytes.
		/// </summary>
		private string _order_id = "";
		[ProtoMember(2, IsRequired = false, Name = @"order_id", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string order_id
		{
			get { return _order_id; }
			set { _order_id = value; }
		}
		private uint _pay_id;
		[ProtoMember(3, IsRequired = true, Name = @"pay_id", DataFormat = DataFormat.TwosComplement)]
		public uint pay_id
		{
			get { return _pay_id; }
			set { _pay_id = value; }
		}
		/// <summary>
		/// The length prefix is a varint, so a string over 127 bytes needs two length bytes and one
		/// over 16383 bytes needs three.
		/// </summary>
		private string _receipt = "";
		[ProtoMember(4, IsRequired = false, Name = @"receipt", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string receipt
		{
			get { return _receipt; }
			set { _receipt = value; }
		}
		/// <summary>
		/// Tag 5 uses key byte 0x2A. It follows the same omit-at-default rule as the other strings.
		/// </summary>
		private string _signature = "";
		[ProtoMember(5, IsRequired = false, Name = @"signature", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string signature
		{
			get { return _signature; }
			set { _signature = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
