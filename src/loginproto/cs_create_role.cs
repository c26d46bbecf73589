/*
 * Request message for creating a role. It carries a session string, of the kind sc_login_srv
 * returns, together with nick and tad, all as optional protobuf strings tagged 1 to 3.
 */
namespace loginproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_create_role")]
	[System.Serializable]
	public class cs_create_role : IExtensible
	{
		public cs_create_role() {}
		
		/// <summary>
		/// Every string here defaults to "" and is skipped on write while it still equals that
		/// default, so the receiver cannot tell an unset field from an empty one.
		/// </summary>
		private string _session = "";
		[ProtoMember(1, IsRequired = false, Name = @"session", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string session
		{
			get { return _session; }
			set { _session = value; }
		}
		private string _nick = "";
		[ProtoMember(2, IsRequired = false, Name = @"nick", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string nick
		{
			get { return _nick; }
			set { _nick = value; }
		}
		private string _tad = "";
		[ProtoMember(3, IsRequired = false, Name = @"tad", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string tad
		{
			get { return _tad; }
			set { _tad = value; }
		}
		private IExtension extensionObject;
		/// <summary>
		/// Unknown fields read from the wire are kept here, created on demand, so a decode then
		/// re-encode keeps them.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
