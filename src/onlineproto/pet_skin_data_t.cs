/*
 * Wraps a single required skin_id. An instance always encodes to one tag byte plus a varint of one
 * to five bytes.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"pet_skin_data_t")]
	[System.Serializable]
	public class pet_skin_data_t : IExtensible
	{
		public pet_skin_data_t() {}
		
		private uint _skin_id;
		[ProtoMember(1, IsRequired = true, Name = @"skin_id", DataFormat = DataFormat.TwosComplement)]
		public uint skin_id
		{
			get { return _skin_id; }
			set { _skin_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
