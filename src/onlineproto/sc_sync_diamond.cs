/*
 * Carries a required left count and an optional reason for protobuf-net.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_sync_diamond")]
	[System.Serializable]
	public class sc_sync_diamond : IExtensible
	{
		public sc_sync_diamond() {}
		
		/// <summary>
		/// Required, so a left value of 0 is still written.
		/// </summary>
		private uint _left;
		[ProtoMember(1, IsRequired = true, Name = @"left", DataFormat = DataFormat.TwosComplement)]
		public uint left
		{
			get { return _left; }
			set { _left = value; }
		}
		/// <summary>
		/// Defaults to SYNC_ATTR_NONE_REASON, matching the DefaultValue attribute. That value is
		/// omitted on write, and a missing tag 2 reads back as it.
		/// </summary>
		private syn_attr_reason_t _reason = syn_attr_reason_t.SYNC_ATTR_NONE_REASON;
		[ProtoMember(2, IsRequired = false, Name = @"reason", DataFormat = DataFormat.TwosComplement)]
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
