/*
 * Carries a required tornado_uid and a required userid.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_tornado_vomit_player_noti")]
	[System.Serializable]
	public class sc_tornado_vomit_player_noti : IExtensible
	{
		public sc_tornado_vomit_player_noti() {}
		
		/// <summary>
		/// tornado_uid is tag 1 here and userid is tag 2. This is the opposite order to the absorb
		/// message, where the list of userids is tag 1.
		/// </summary>
		private uint _tornado_uid;
		[ProtoMember(1, IsRequired = true, Name = @"tornado_uid", DataFormat = DataFormat.TwosComplement)]
		public uint tornado_uid
		{
			get { return _tornado_uid; }
			set { _tornado_uid = value; }
		}
		private uint _userid;
		[ProtoMember(2, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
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
