/*
 * Protobuf-net entry for one online server, used as the list item type in both sc_get_all_svr_list
 * and sc_get_recommend_svr_list.
 */
namespace loginproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	/// <summary>
	/// One online server; user_num 0 means the server cannot be entered.
	/// </summary>
	[ProtoContract(Name = @"online_server_info_t")]
	[System.Serializable]
	public class online_server_info_t : IExtensible
	{
		public online_server_info_t() {}
		
		/// <summary>
		/// Required, so server id 0 is written explicitly.
		/// </summary>
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Required, so a count of 0 goes on the wire explicitly; a decoder that gets no field also
		/// leaves it at 0, so both cases read the same.
		/// </summary>
		private uint _user_num;
		[ProtoMember(2, IsRequired = true, Name = @"user_num", DataFormat = DataFormat.TwosComplement)]
		public uint user_num
		{
			get { return _user_num; }
			set { _user_num = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
