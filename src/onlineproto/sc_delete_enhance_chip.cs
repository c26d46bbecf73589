/*
 * Message with one optional enhance_chip_info_t in field 1. The nested message is written only
 * when chip_info is non-null, so readers must allow null.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_delete_enhance_chip")]
	[System.Serializable]
	public class sc_delete_enhance_chip : IExtensible
	{
		public sc_delete_enhance_chip() {}
		
		/// <summary>
		/// Matches DefaultValue(null), so an absent field 1 leaves chip_info null after parsing.
		/// </summary>
		private enhance_chip_info_t _chip_info = null;
		[ProtoMember(1, IsRequired = false, Name = @"chip_info", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public enhance_chip_info_t chip_info
		{
			get { return _chip_info; }
			set { _chip_info = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
