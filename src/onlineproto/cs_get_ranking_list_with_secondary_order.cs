/*
 * Describes a paged ranking request whose fields match cs_get_ranking_list_by_timestamp by name
 * and type but are numbered differently. The four required fields keep tags 1–4, while sub_type,
 * start, the_end and front_req sit at tags 6–9, and tag 5 is not used. Because protobuf matches
 * fields by tag, bytes from one of those contracts do not decode into this one field for field.
 * Required fields are written even at 0, and optional ones equal to 0 are skipped.
 */
namespace onlineproto{
	using System;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_get_ranking_list_with_secondary_order")]
	[System.Serializable]
	public class cs_get_ranking_list_with_secondary_order : IExtensible
	{
		public cs_get_ranking_list_with_secondary_order() {}
		
		private ranking_type_t _type;
		[ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public ranking_type_t type
		{
			get { return _type; }
			set { _type = value; }
		}
		private ranking_order_t _order;
		[ProtoMember(2, IsRequired = true, Name = @"order", DataFormat = DataFormat.TwosComplement)]
		public ranking_order_t order
		{
			get { return _order; }
			set { _order = value; }
		}
		private uint _page_no;
		[ProtoMember(3, IsRequired = true, Name = @"page_no", DataFormat = DataFormat.TwosComplement)]
		public uint page_no
		{
			get { return _page_no; }
			set { _page_no = value; }
		}
		private uint _page_size;
		[ProtoMember(4, IsRequired = true, Name = @"page_size", DataFormat = DataFormat.TwosComplement)]
		public uint page_size
		{
			get { return _page_size; }
			set { _page_size = value; }
		}
		/// <summary>
		/// This is tag 6, not 5. A sender using cs_get_ranking_list puts its sub_type at tag 5,
		/// which this class keeps only in the extension object. That sender's start at tag 6 would
		/// land here as sub_type.
		/// </summary>
		private uint _sub_type = default(uint);
		[ProtoMember(6, IsRequired = false, Name = @"sub_type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint sub_type
		{
			get { return _sub_type; }
			set { _sub_type = value; }
		}
		private uint _start = default(uint);
		[ProtoMember(7, IsRequired = false, Name = @"start", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint start
		{
			get { return _start; }
			set { _start = value; }
		}
		private uint _the_end = default(uint);
		[ProtoMember(8, IsRequired = false, Name = @"the_end", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint the_end
		{
			get { return _the_end; }
			set { _the_end = value; }
		}
		private uint _front_req = default(uint);
		[ProtoMember(9, IsRequired = false, Name = @"front_req", DataFormat = DataFormat.TwosComplement)]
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
