/*
 * Wraps one optional nested tactic_data_t message under tag 1.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_tactic_save")]
	[System.Serializable]
	public class sc_tactic_save : IExtensible
	{
		public sc_tactic_save() {}
		
		/// <summary>
		/// Null by default and skipped on write while null. An incoming message without tag 1
		/// leaves it null.
		/// </summary>
		private tactic_data_t _tactic_data = null;
		[ProtoMember(1, IsRequired = false, Name = @"tactic_data", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public tactic_data_t tactic_data
		{
			get { return _tactic_data; }
			set { _tactic_data = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
