/*
 * Declares a protobuf-net message with a listing_type_t selector, a page_no and page_size pair,
 * and optional uint fields sub_type, start, the_end and front_req, all encoded as plain varints.
 * Fields marked IsRequired are written on every serialization even when zero. Optional fields are
 * left off the wire when they equal their DefaultValue, so a reader that sees no tag keeps the
 * field initializer. The extension object holds tags this class does not declare, so they survive
 * a read and rewrite.
 */
namespace onlineproto{
	using System;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_get_awards_listing")]
	[System.Serializable]
	public class cs_get_awards_listing : IExtensible
	{
		public cs_get_awards_listing() {}
		
		private listing_type_t _type;
		[ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public listing_type_t type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _sub_type = default(uint);
		[ProtoMember(2, IsRequired = false, Name = @"sub_type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint sub_type
		{
			get { return _sub_type; }
			set { _sub_type = value; }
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
		/// The initializer and DefaultValue must stay equal. A start of 0 is not sent, and the
		/// reader falls back to this initializer, so changing only one of them would change what a
		/// missing tag decodes to.
		/// </summary>
		private uint _start = default(uint);
		[ProtoMember(5, IsRequired = false, Name = @"start", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint start
		{
			get { return _start; }
			set { _start = value; }
		}
		private uint _the_end = default(uint);
		[ProtoMember(6, IsRequired = false, Name = @"the_end", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint the_end
		{
			get { return _the_end; }
			set { _the_end = value; }
		}
		private uint _front_req = default(uint);
		[ProtoMember(7, IsRequired = false, Name = @"front_req", DataFormat = DataFormat.TwosComplement)]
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
