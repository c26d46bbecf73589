/*
 * Wraps one optional nested phase_info_t message under tag 1.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_update_phase_status")]
	[System.Serializable]
	public class sc_update_phase_status : IExtensible
	{
		public sc_update_phase_status() {}
		
		/// <summary>
		/// Null by default. A null info is not written, and a reader gets null if the sender left
		/// it out.
		/// </summary>
		private phase_info_t _info = null;
		[ProtoMember(1, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public phase_info_t info
		{
			get { return _info; }
			set { _info = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
