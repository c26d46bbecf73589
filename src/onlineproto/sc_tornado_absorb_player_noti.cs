/*
 * Carries a list of userids and a required tornado_uid.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_tornado_absorb_player_noti")]
	[System.Serializable]
	public class sc_tornado_absorb_player_noti : IExtensible
	{
		public sc_tornado_absorb_player_noti() {}
		
		/// <summary>
		/// Readonly and never null. No IsPacked is set, so each id is written with its own tag:
		/// three ids give three tag-and-varint pairs, and an empty list writes nothing.
		/// </summary>
		private readonly List<uint> _userids = new List<uint>();
		[ProtoMember(1, Name = @"userids", DataFormat = DataFormat.TwosComplement)]
		public List<uint> userids
		{
			get { return _userids; }
		}
		private uint _tornado_uid;
		[ProtoMember(2, IsRequired = true, Name = @"tornado_uid", DataFormat = DataFormat.TwosComplement)]
		public uint tornado_uid
		{
			get { return _tornado_uid; }
			set { _tornado_uid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
