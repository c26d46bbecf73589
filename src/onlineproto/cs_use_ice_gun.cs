/*
 * Carries an idx, an optional location enum and an x,y position for cs_use_ice_gun. The idx and
 * both coordinates are always written.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_use_ice_gun")]
	[System.Serializable]
	public class cs_use_ice_gun : IExtensible
	{
		public cs_use_ice_gun() {}
		
		private uint _idx;
		[ProtoMember(1, IsRequired = true, Name = @"idx", DataFormat = DataFormat.TwosComplement)]
		public uint idx
		{
			get { return _idx; }
			set { _idx = value; }
		}
		/// <summary>
		/// When left at enum_item_location_type_normal, tag 2 is omitted entirely. Any other value
		/// is written as its underlying integer in a varint.
		/// </summary>
		private enum_item_location_type _loc_type = enum_item_location_type.enum_item_location_type_normal;
		[ProtoMember(2, IsRequired = false, Name = @"loc_type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(enum_item_location_type.enum_item_location_type_normal)]
		public enum_item_location_type loc_type
		{
			get { return _loc_type; }
			set { _loc_type = value; }
		}
		/// <summary>
		/// x and y follow the optional tag 2 but are required. They are therefore present whether
		/// or not loc_type is sent.
		/// </summary>
		private float _x;
		[ProtoMember(3, IsRequired = true, Name = @"x", DataFormat = DataFormat.FixedSize)]
		public float x
		{
			get { return _x; }
			set { _x = value; }
		}
		private float _y;
		[ProtoMember(4, IsRequired = true, Name = @"y", DataFormat = DataFormat.FixedSize)]
		public float y
		{
			get { return _y; }
			set { _y = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
