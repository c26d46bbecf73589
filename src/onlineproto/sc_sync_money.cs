/*
 * Carries a signed diff, an optional price_type, a required left amount and an optional reason.
 * The fields are tagged 1 to 4, and both enums fall back to their initializer values when absent.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_sync_money")]
	[System.Serializable]
	public class sc_sync_money : IExtensible
	{
		public sc_sync_money() {}
		
		/// <summary>
		/// A signed int with the TwosComplement format. Non-negative values stay short, but a
		/// negative diff such as -5 is written as a 10-byte varint.
		/// </summary>
		private int _diff;
		[ProtoMember(1, IsRequired = true, Name = @"diff", DataFormat = DataFormat.TwosComplement)]
		public int diff
		{
			get { return _diff; }
			set { _diff = value; }
		}
		/// <summary>
		/// Initialized to PRODUCT_PRICE_TYPE_DIAMOND, the same value as DefaultValue. A message
		/// with that price type omits tag 2 entirely.
		/// </summary>
		private price_type_t _price_type = price_type_t.PRODUCT_PRICE_TYPE_DIAMOND;
		[ProtoMember(2, IsRequired = false, Name = @"price_type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(price_type_t.PRODUCT_PRICE_TYPE_DIAMOND)]
		public price_type_t price_type
		{
			get { return _price_type; }
			set { _price_type = value; }
		}
		private uint _left;
		[ProtoMember(3, IsRequired = true, Name = @"left", DataFormat = DataFormat.TwosComplement)]
		public uint left
		{
			get { return _left; }
			set { _left = value; }
		}
		/// <summary>
		/// Defaults to SYNC_ATTR_NONE_REASON, which is skipped on write and restored on read.
		/// </summary>
		private syn_attr_reason_t _reason = syn_attr_reason_t.SYNC_ATTR_NONE_REASON;
		[ProtoMember(4, IsRequired = false, Name = @"reason", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(syn_attr_reason_t.SYNC_ATTR_NONE_REASON)]
		public syn_attr_reason_t reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
