/*
 * Serves as the compact ranking entry used by sc_get_ranking_list_by_timestamp, holding a required
 * userid, nick and score, an optional secondary_score and an optional nested head_data_t. Compared
 * with ranking_base_info_t, it has no sex or equip_list and adds secondary_score, so tags 4 and 5
 * carry different fields in the two types.
 */
namespace onlineproto{
	using System;
	using ProtoBuf;

	[ProtoContract(Name = @"ranking_base_info_brief_t")]
	[System.Serializable]
	public class ranking_base_info_brief_t : IExtensible
	{
		public ranking_base_info_brief_t() {}
		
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
		private uint _score;
		[ProtoMember(3, IsRequired = true, Name = @"score", DataFormat = DataFormat.TwosComplement)]
		public uint score
		{
			get { return _score; }
			set { _score = value; }
		}
		private uint _secondary_score = default(uint);
		[ProtoMember(4, IsRequired = false, Name = @"secondary_score", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint secondary_score
		{
			get { return _secondary_score; }
			set { _secondary_score = value; }
		}
		/// <summary>
		/// head starts null, and null is not written, so a reader gets null back when no head was
		/// sent and has to check before use.
		/// </summary>
		private head_data_t _head = null;
		[ProtoMember(5, IsRequired = false, Name = @"head", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public head_data_t head
		{
			get { return _head; }
			set { _head = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
