/*
 * Reply to cs_login_srv that returns the userid, a session string and an optional nested
 * avatar_data_t.
 */
namespace loginproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	/// <summary>
	/// Login reply. avatar_data stays null for an account that has no role yet.
	/// </summary>
	[ProtoContract(Name = @"sc_login_srv")]
	[System.Serializable]
	public class sc_login_srv : IExtensible
	{
		public sc_login_srv() {}
		
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		/// <summary>
		/// Omitted while empty, so a reply with no session decodes to "" rather than null.
		/// </summary>
		private string _session = "";
		[ProtoMember(2, IsRequired = false, Name = @"session", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string session
		{
			get { return _session; }
			set { _session = value; }
		}
		/// <summary>
		/// A null value writes nothing; when tag 3 is absent the decoder leaves this null, so
		/// callers must check before reading name.
		/// </summary>
		private avatar_data_t _avatar_data = null;
		[ProtoMember(3, IsRequired = false, Name = @"avatar_data", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public avatar_data_t avatar_data
		{
			get { return _avatar_data; }
			set { _avatar_data = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
