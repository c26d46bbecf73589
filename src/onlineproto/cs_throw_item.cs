/*
 * Describes a throw: an index, a position, two rotation floats and two optional enums. The
 * required members are always written. The two enums are written only when they differ from their
 * defaults.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_throw_item")]
	[System.Serializable]
	public class cs_throw_item : IExtensible
	{
		public cs_throw_item() {}
		
		private uint _index;
		[ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
		public uint index
		{
			get { return _index; }
			set { _index = value; }
		}
		private float _x;
		[ProtoMember(2, IsRequired = true, Name = @"x", DataFormat = DataFormat.FixedSize)]
		public float x
		{
			get { return _x; }
			set { _x = value; }
		}
		private float _y;
		[ProtoMember(3, IsRequired = true, Name = @"y", DataFormat = DataFormat.FixedSize)]
		public float y
		{
			get { return _y; }
			set { _y = value; }
		}
		/// <summary>
		/// The initializer must equal the DefaultValue below. protobuf-net skips writing a value
		/// equal to DefaultValue, and a reader that sees no tag 4 keeps the initializer. If the two
		/// differed, the value would change across a round trip.
		/// </summary>
		private enum_item_location_type _location_type = enum_item_location_type.enum_item_location_type_normal;
		[ProtoMember(4, IsRequired = false, Name = @"location_type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(enum_item_location_type.enum_item_location_type_normal)]
		public enum_item_location_type location_type
		{
			get { return _location_type; }
			set { _location_type = value; }
		}
		private enum_item_type _type = enum_item_type.enum_item_type_none;
		/// <summary>
		/// The same omission rule as location_type applies here: enum_item_type_none is never sent,
		/// and an absent tag 5 decodes back to it.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(enum_item_type.enum_item_type_none)]
		public enum_item_type type
		{
			get { return _type; }
			set { _type = value; }
		}
		private float _rotate_x;
		/// <summary>
		/// rotate_x and rotate_y are required FixedSize floats like x and y, so each is always four
		/// data bytes even when zero.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name = @"rotate_x", DataFormat = DataFormat.FixedSize)]
		public float rotate_x
		{
			get { return _rotate_x; }
			set { _rotate_x = value; }
		}
		private float _rotate_y;
		[ProtoMember(7, IsRequired = true, Name = @"rotate_y", DataFormat = DataFormat.FixedSize)]
		public float rotate_y
		{
			get { return _rotate_y; }
			set { _rotate_y = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
