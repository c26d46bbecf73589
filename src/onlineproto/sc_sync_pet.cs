/*
 * Carries an optional reason and an optional nested pet_data_t message.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_sync_pet")]
	[System.Serializable]
	public class sc_sync_pet : IExtensible
	{
		public sc_sync_pet() {}
		
		/// <summary>
		/// Starts at SYNCPET_REASON_NONE, matching DefaultValue, so that reason is never written.
		/// </summary>
		private syncpet_reason_t _reason = syncpet_reason_t.SYNCPET_REASON_NONE;
		[ProtoMember(1, IsRequired = false, Name = @"reason", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(syncpet_reason_t.SYNCPET_REASON_NONE)]
		public syncpet_reason_t reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		/// <summary>
		/// Null by default. A null pet_data is skipped on write and stays null when tag 2 is
		/// missing, so readers must check it before use.
		/// </summary>
		private pet_data_t _pet_data = null;
		[ProtoMember(2, IsRequired = false, Name = @"pet_data", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public pet_data_t pet_data
		{
			get { return _pet_data; }
			set { _pet_data = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
