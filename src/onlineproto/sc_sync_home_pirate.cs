/*
 * Carries a list of home_pirate_data_t entries and an optional reason. Both are decoded by tag
 * number.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_sync_home_pirate")]
	[System.Serializable]
	public class sc_sync_home_pirate : IExtensible
	{
		public sc_sync_home_pirate() {}
		
		/// <summary>
		/// This list is readonly and never null. An empty list writes nothing, and incoming entries
		/// are appended.
		/// </summary>
		private readonly List<home_pirate_data_t> _pirate_data = new List<home_pirate_data_t>();
		[ProtoMember(1, Name = @"pirate_data", DataFormat = DataFormat.Default)]
		public List<home_pirate_data_t> pirate_data
		{
			get { return _pirate_data; }
		}
		/// <summary>
		/// Starts at SYNCPIRATE_REASON_NONE, which matches its DefaultValue. That value is
		/// therefore left off the wire and restored when tag 2 is absent.
		/// </summary>
		private sync_home_pirate_reason_t _reason = sync_home_pirate_reason_t.SYNCPIRATE_REASON_NONE;
		[ProtoMember(2, IsRequired = false, Name = @"reason", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(sync_home_pirate_reason_t.SYNCPIRATE_REASON_NONE)]
		public sync_home_pirate_reason_t reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
