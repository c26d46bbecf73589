/*
 * Message pairing a required userid in field 1 with an optional nick string in field 2. Only
 * userid is guaranteed to be present on the wire.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_change_nick")]
	[System.Serializable]
	public class sc_change_nick : IExtensible
	{
		public sc_change_nick() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		/// <summary>
		/// Strings are written as length-prefixed UTF-8. A nick equal to the default is omitted,
		/// and a reader then keeps this initializer's value.
		/// </summary>
		private string _nick = "";
		[ProtoMember(2, IsRequired = false, Name = @"nick", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string nick
		{
			get { return _nick; }
			set { _nick = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
