/*
 * Serves as the entry type for the awards listing reply: a required userid and nick plus an
 * optional prize_idx, with nick sent as a length-prefixed UTF-8 string.
 */
namespace onlineproto{
	using System;
	using ProtoBuf;

	[ProtoContract(Name = @"listing_base_info_t")]
	[System.Serializable]
	public class listing_base_info_t : IExtensible
	{
		public listing_base_info_t() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private string _nick;
		[ProtoMember(2, IsRequired = true, Name = @"nick", DataFormat = DataFormat.Default)]
		public string nick
		{
			get { return _nick; }
			set { _nick = value; }
		}
		/// <summary>
		/// prize_idx is dropped from the wire when 0, so 0 and unset read back the same.
		/// </summary>
		private uint _prize_idx = default(uint);
		[ProtoMember(3, IsRequired = false, Name = @"prize_idx", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint prize_idx
		{
			get { return _prize_idx; }
			set { _prize_idx = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
