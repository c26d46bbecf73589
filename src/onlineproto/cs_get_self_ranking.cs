/*
 * Names a ranking by a required ranking_type_t and ranking_order_t, with optional subtype and
 * other_userid. Unlike the list requests, it has no paging fields. Optional fields equal to 0 are
 * not written, so a receiver cannot tell an explicit 0 from an absent field.
 */
namespace onlineproto{
	using System;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_get_self_ranking")]
	[System.Serializable]
	public class cs_get_self_ranking : IExtensible
	{
		public cs_get_self_ranking() {}
		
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
		private uint _subtype = default(uint);
		[ProtoMember(3, IsRequired = false, Name = @"subtype", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint subtype
		{
			get { return _subtype; }
			set { _subtype = value; }
		}
		private uint _other_userid = default(uint);
		/// <summary>
		/// other_userid is a uint varint; at its default of 0 it is left off the wire and decodes
		/// back to 0.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = @"other_userid", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint other_userid
		{
			get { return _other_userid; }
			set { _other_userid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
