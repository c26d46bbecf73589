/*
 * Message with an optional order_id string in field 1 and a required pay_id in field 2. Only
 * pay_id is guaranteed to be on the wire.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_iap_validate")]
	[System.Serializable]
	public class sc_iap_validate : IExtensible
	{
		public sc_iap_validate() {}
		
		/// <summary>
		/// Omitted when equal to its DefaultValue, and a reader then keeps this initializer's
		/// value.
		/// </summary>
		private string _order_id = "";
		[ProtoMember(1, IsRequired = false, Name = @"order_id", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string order_id
		{
			get { return _order_id; }
			set { _order_id = value; }
		}
		/// <summary>
		/// Required, so it is written even when zero, unlike order_id.
		/// </summary>
		private uint _pay_id;
		[ProtoMember(2, IsRequired = true, Name = @"pay_id", DataFormat = DataFormat.TwosComplement)]
		public uint pay_id
		{
			get { return _pay_id; }
			set { _pay_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
