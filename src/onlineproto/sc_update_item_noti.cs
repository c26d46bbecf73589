/*
 * Carries a list of grid_data_t entries and an optional sync reason.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_update_item_noti")]
	[System.Serializable]
	public class sc_update_item_noti : IExtensible
	{
		public sc_update_item_noti() {}
		
		/// <summary>
		/// Readonly and never null. Decoded entries are appended, and an empty list adds no bytes.
		/// </summary>
		private readonly List<grid_data_t> _data_list = new List<grid_data_t>();
		[ProtoMember(1, Name = @"data_list", DataFormat = DataFormat.Default)]
		public List<grid_data_t> data_list
		{
			get { return _data_list; }
		}
		/// <summary>
		/// Initialized to SYNC_REASON_NONE, its DefaultValue, so that reason is not written and is
		/// assumed when tag 2 is absent.
		/// </summary>
		private sync_item_reason_t _reason = sync_item_reason_t.SYNC_REASON_NONE;
		[ProtoMember(2, IsRequired = false, Name = @"reason", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(sync_item_reason_t.SYNC_REASON_NONE)]
		public sync_item_reason_t reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
