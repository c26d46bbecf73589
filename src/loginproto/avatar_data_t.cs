/*
 * Protobuf-net contract for a role record that sc_login_srv carries as a nested message. It holds
 * one optional name string and keeps any wire fields it does not declare.
 */
namespace loginproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	/// <summary>
	/// The role an account already has.
	/// </summary>
	[ProtoContract(Name = @"avatar_data_t")]
	[System.Serializable]
	public class avatar_data_t : IExtensible
	{
		public avatar_data_t() {}
		
		/// <summary>
		/// Starts empty and is left off the wire while it equals the declared default of "", so a
		/// reader sees an empty name either way.
		/// </summary>
		private string _name = "";
		[ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
