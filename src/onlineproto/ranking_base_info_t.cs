/*
 * Serves as the full ranking entry carried in sc_get_ranking_list: a required userid, nick and
 * score, plus an optional sex, a repeated equip_list of uint and an optional nested head_data_t.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"ranking_base_info_t")]
	[System.Serializable]
	public class ranking_base_info_t : IExtensible
	{
		public ranking_base_info_t() {}
		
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
		/// <summary>
		/// sex is a bool defaulting to false; false is not written, so only true appears on the
		/// wire.
		/// </summary>
		private bool _sex = default(bool);
		[ProtoMember(4, IsRequired = false, Name = @"sex", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool sex
		{
			get { return _sex; }
			set { _sex = value; }
		}
		/// <summary>
		/// The list is created once and has no setter, so callers fill it with Add and
		/// deserializing appends each tag 5 element to it. Without IsPacked, every element is
		/// written as its own tagged varint, and an empty list writes nothing.
		/// </summary>
		private readonly List<uint> _equip_list = new List<uint>();
		[ProtoMember(5, Name = @"equip_list", DataFormat = DataFormat.TwosComplement)]
		public List<uint> equip_list
		{
			get { return _equip_list; }
		}
		

		private head_data_t _head = null;
		[ProtoMember(6, IsRequired = false, Name = @"head", DataFormat = DataFormat.Default)]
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
