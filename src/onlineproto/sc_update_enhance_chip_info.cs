/*
 * Wraps one optional nested enhance_chip_info_t message under tag 1.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_update_enhance_chip_info")]
	[System.Serializable]
	public class sc_update_enhance_chip_info : IExtensible
	{
		public sc_update_enhance_chip_info() {}
		
		/// <summary>
		/// Null by default and omitted while null. A message lacking tag 1 leaves chip_info null,
		/// so callers must test it.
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
