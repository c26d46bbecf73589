/*
 * Carries a unit's optional type, a required id, an optional display type and a required x,y
 * position. The two enum fields start at their DefaultValue, so those values are not sent.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_sync_unit_display")]
	[System.Serializable]
	public class sc_sync_unit_display : IExtensible
	{
		public sc_sync_unit_display() {}
		
		/// <summary>
		/// The default unit_type_pet is omitted on write. A message without tag 1 reads back as
		/// unit_type_pet.
		/// </summary>
		private enum_unit_type _type = enum_unit_type.unit_type_pet;
		[ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(enum_unit_type.unit_type_pet)]
		public enum_unit_type type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _id;
		[ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Matches its DefaultValue, scene_object_only_show_player_model. That value is left off
		/// the wire and restored when tag 3 is absent.
		/// </summary>
		private object_display_type_t _display_type = object_display_type_t.scene_object_only_show_player_model;
		[ProtoMember(3, IsRequired = false, Name = @"display_type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(object_display_type_t.scene_object_only_show_player_model)]
		public object_display_type_t display_type
		{
			get { return _display_type; }
			set { _display_type = value; }
		}
		/// <summary>
		/// The position floats use fixed 4-byte encoding and are required, so 5 bytes each, tag
		/// included, are always written.
		/// </summary>
		private float _pos_x;
		[ProtoMember(4, IsRequired = true, Name = @"pos_x", DataFormat = DataFormat.FixedSize)]
		public float pos_x
		{
			get { return _pos_x; }
			set { _pos_x = value; }
		}
		private float _pos_y;
		[ProtoMember(5, IsRequired = true, Name = @"pos_y", DataFormat = DataFormat.FixedSize)]
		public float pos_y
		{
			get { return _pos_y; }
			set { _pos_y = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
