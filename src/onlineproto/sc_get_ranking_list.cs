/*
 * Replies to a ranking list request with a required total, a repeated list of ranking_base_info_t
 * written as nested messages, and an optional front_req that is left off the wire when 0.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_get_ranking_list")]
	[System.Serializable]
	public class sc_get_ranking_list : IExtensible
	{
		public sc_get_ranking_list() {}
		
		private uint _total;
		[ProtoMember(1, IsRequired = true, Name = @"total", DataFormat = DataFormat.TwosComplement)]
		public uint total
		{
			get { return _total; }
			set { _total = value; }
		}
		/// <summary>
		/// The getter-only list is filled in place, so merging into an instance that already holds
		/// entries adds to them instead of replacing them.
		/// </summary>
		private readonly List<ranking_base_info_t> _list = new List<ranking_base_info_t>();
		[ProtoMember(2, Name = @"list", DataFormat = DataFormat.Default)]
		public List<ranking_base_info_t> list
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
