/*
 * Message with a required userid in field 1 and a repeated list of unsigned item ids in field 2.
 * The list is created up front and is never null.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_equip_item")]
	[System.Serializable]
	public class sc_equip_item : IExtensible
	{
		public sc_equip_item() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		/// <summary>
		/// Getter-only list that parsing appends to. It is not packed, so each id carries its own
		/// key, and an empty list writes nothing for field 2.
		/// </summary>
		private readonly List<uint> _item_id_list = new List<uint>();
		[ProtoMember(2, Name = @"item_id_list", DataFormat = DataFormat.TwosComplement)]
		public List<uint> item_id_list
		{
			get { return _item_id_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
