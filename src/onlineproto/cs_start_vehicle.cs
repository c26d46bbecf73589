/*
 * A protobuf-net message with a required index and an optional location_type enum. The enum is
 * omitted when it equals its default. Unknown fields are kept in the extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_start_vehicle")]
	[System.Serializable]
	public class cs_start_vehicle : IExtensible
	{
		public cs_start_vehicle() {}
		
		private uint _index;
		[ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		/// <summary>
		/// The initializer and DefaultValue are both enum_item_location_type_normal. Only other
		/// location types add tag 2, under key 0x10, and a missing tag reads back as
		/// enum_item_location_type_normal.
		/// </summary>
		private enum_item_location_type _location_type = enum_item_location_type.enum_item_location_type_normal;
		[ProtoMember(2, IsRequired = false, Name = @"location_type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(enum_item_location_type.enum_item_location_type_normal)]
		public enum_item_location_type location_type
		{
			get { return _location_type; }
			set { _location_type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
