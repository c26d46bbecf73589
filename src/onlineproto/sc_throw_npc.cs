/*
 * Has the same layout as the item throw message except for tag 5. That tag carries a uid instead
 * of an item_id.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_throw_npc")]
	[System.Serializable]
	public class sc_throw_npc : IExtensible
	{
		public sc_throw_npc() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		/// <summary>
		/// Null unless set. A null unit_data writes nothing for tag 2 and reads back as null.
		/// </summary>
		private unit_data_t _unit_data = null;
		[ProtoMember(2, IsRequired = false, Name = @"unit_data", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public unit_data_t unit_data
		{
			get { return _unit_data; }
			set { _unit_data = value; }
		}
		/// <summary>
		/// rotate_x and rotate_y are required fixed 4-byte floats, 5 bytes each with the tag.
		/// </summary>
		private float _rotate_x;
		[ProtoMember(3, IsRequired = true, Name = @"rotate_x", DataFormat = DataFormat.FixedSize)]
		public float rotate_x
		{
			get { return _rotate_x; }
			set { _rotate_x = value; }
		}
		private float _rotate_y;
		[ProtoMember(4, IsRequired = true, Name = @"rotate_y", DataFormat = DataFormat.FixedSize)]
		public float rotate_y
		{
			get { return _rotate_y; }
			set { _rotate_y = value; }
		}
		/// <summary>
		/// Tag 5 here holds uid. Swapping messages with the item variant would put one field's
		/// value into the other.
		/// </summary>
		private uint _uid;
		[ProtoMember(5, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public uint uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
