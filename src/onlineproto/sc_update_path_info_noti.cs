/*
 * Wraps one optional nested path_data_t message under tag 1.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_update_path_info_noti")]
	[System.Serializable]
	public class sc_update_path_info_noti : IExtensible
	{
		public sc_update_path_info_noti() {}
		
		/// <summary>
		/// Null until set. It is skipped on write while null and stays null when tag 1 is missing.
		/// </summary>
		private path_data_t _data = null;
		[ProtoMember(1, IsRequired = false, Name = @"data", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public path_data_t data
		{
			get { return _data; }
			set { _data = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
