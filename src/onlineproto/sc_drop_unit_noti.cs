/*
 * Message of three required unsigned varints (type, uid, id) followed by four required floats for
 * drop_x/drop_y and old_x/old_y. Every member is IsRequired, so all seven fields are always
 * written, zeros included.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_drop_unit_noti")]
	[System.Serializable]
	public class sc_drop_unit_noti : IExtensible
	{
		public sc_drop_unit_noti() {}
		
		private uint _type;
		[ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _uid;
		[ProtoMember(2, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public uint uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private uint _id;
		[ProtoMember(3, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// FixedSize stores each float as four little-endian bytes under a one-byte key (field 4
		/// gives (4&lt;&lt;3)|5 = 0x25). Each coordinate therefore costs five bytes, and the four
		/// floats always take 20 bytes together.
		/// </summary>
		private float _drop_x;
		[ProtoMember(4, IsRequired = true, Name = @"drop_x", DataFormat = DataFormat.FixedSize)]
		public float drop_x
		{
			get { return _drop_x; }
			set { _drop_x = value; }
		}
		private float _drop_y;
		[ProtoMember(5, IsRequired = true, Name = @"drop_y", DataFormat = DataFormat.FixedSize)]
		public float drop_y
		{
			get { return _drop_y; }
			set { _drop_y = value; }
		}
		/// <summary>
		/// old_x and old_y are fields 6 and 7, separate from the drop pair, so each coordinate is
		/// matched by its own tag and not by position.
		/// </summary>
		private float _old_x;
		[ProtoMember(6, IsRequired = true, Name = @"old_x", DataFormat = DataFormat.FixedSize)]
		public float old_x
		{
			get { return _old_x; }
			set { _old_x = value; }
		}
		private float _old_y;
		[ProtoMember(7, IsRequired = true, Name = @"old_y", DataFormat = DataFormat.FixedSize)]
		public float old_y
		{
			get { return _old_y; }
			set { _old_y = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
