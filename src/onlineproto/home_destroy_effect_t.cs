/*
 * Places one effect at a pos_x, pos_y point, identified by a 64-bit uid and an effect_id. All four
 * fields are required.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"home_destroy_effect_t")]
	[System.Serializable]
	public class home_destroy_effect_t : IExtensible
	{
		public home_destroy_effect_t() {}
		
		/// <summary>
		/// uid is a ulong varint, so values above uint.MaxValue survive. The largest values take up
		/// to ten bytes on the wire.
		/// </summary>
		private ulong _uid;
		[ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public ulong uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		/// <summary>
		/// pos_x and pos_y are fixed 4-byte floats, unaffected by their magnitude.
		/// </summary>
		private float _pos_x;
		[ProtoMember(2, IsRequired = true, Name = @"pos_x", DataFormat = DataFormat.FixedSize)]
		public float pos_x
		{
			get { return _pos_x; }
			set { _pos_x = value; }
		}
		private float _pos_y;
		[ProtoMember(3, IsRequired = true, Name = @"pos_y", DataFormat = DataFormat.FixedSize)]
		public float pos_y
		{
			get { return _pos_y; }
			set { _pos_y = value; }
		}
		private uint _effect_id;
		[ProtoMember(4, IsRequired = true, Name = @"effect_id", DataFormat = DataFormat.TwosComplement)]
		public uint effect_id
		{
			get { return _effect_id; }
			set { _effect_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
