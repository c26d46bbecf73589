/*
 * Wraps one optional nested path_data_t under tag 1. When data is null, nothing is written and the
 * encoded message is empty.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_update_path_info")]
	[System.Serializable]
	public class cs_update_path_info : IExtensible
	{
		public cs_update_path_info() {}
		
		/// <summary>
		/// A reader that finds no tag 1 leaves data null, so users must check it before
		/// dereferencing.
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
