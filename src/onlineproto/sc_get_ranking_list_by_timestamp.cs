/*
 * Has the same reply shape as sc_get_ranking_list, but its list holds ranking_base_info_brief_t
 * entries, so each element carries secondary_score and head instead of sex and equip_list. Entries
 * are written as nested length-delimited messages at tag 2, and front_req is omitted when 0.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_get_ranking_list_by_timestamp")]
	[System.Serializable]
	public class sc_get_ranking_list_by_timestamp : IExtensible
	{
		public sc_get_ranking_list_by_timestamp() {}
		
		/// <summary>
		/// total is required and written even when 0, so an empty reply still carries this tag.
		/// </summary>
		private uint _total;
		[ProtoMember(1, IsRequired = true, Name = @"total", DataFormat = DataFormat.TwosComplement)]
		public uint total
		{
			get { return _total; }
			set { _total = value; }
		}
		private readonly List<ranking_base_info_brief_t> _list = new List<ranking_base_info_brief_t>();
		[ProtoMember(2, Name = @"list", DataFormat = DataFormat.Default)]
		public List<ranking_base_info_brief_t> list
		{
			get { return _list; }
		}
		
		private uint _front_req = default(uint);
		[ProtoMember(3, IsRequired = false, Name = @"front_req", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint front_req
		{
			get { return _front_req; }
			set { _front_req = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
