/*
 * Reply to cs_create_role whose only field is a userid.
 */
namespace loginproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_create_role")]
	[System.Serializable]
	public class sc_create_role : IExtensible
	{
		public sc_create_role() {}
		
		/// <summary>
		/// Required uint, always written, so a userid of 0 is sent explicitly rather than omitted.
		/// </summary>
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
