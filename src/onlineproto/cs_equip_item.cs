/*
 * A protobuf-net message whose only content is a repeated list of unsigned indexes, plus the usual
 * extension object for unknown fields.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_equip_item")]
	[System.Serializable]
	public class cs_equip_item : IExtensible
	{
		public cs_equip_item() {}
		
		/// <summary>
		/// The list is readonly and has no setter, so protobuf-net appends decoded items to this
		/// existing instance. The field is not packed, so each element is written as its own tag-1
		/// entry, and an empty list writes nothing.
		/// </summary>
		private readonly List<uint> _item_index_list = new List<uint>();
		[ProtoMember(1, Name = @"item_index_list", DataFormat = DataFormat.TwosComplement)]
		public List<uint> item_index_list
		{
			get { return _item_index_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
