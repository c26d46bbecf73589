/*
 * Carries a list of user ids, a required uid, a direction and an x,y position.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_unit_into_river")]
	[System.Serializable]
	public class sc_unit_into_river : IExtensible
	{
		public sc_unit_into_river() {}
		
		/// <summary>
		/// Despite the singular name, this is a repeated uint list. It is readonly and never null,
		/// and entries are unpacked, so each id gets its own tag and incoming ids are appended.
		/// </summary>
		private readonly List<uint> _userid = new List<uint>();
		[ProtoMember(1, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public List<uint> userid
		{
			get { return _userid; }
		}
		private uint _uid;
		[ProtoMember(2, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public uint uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		/// <summary>
		/// A required varint, written even when 0.
		/// </summary>
		private uint _direction;
		[ProtoMember(3, IsRequired = true, Name = @"direction", DataFormat = DataFormat.TwosComplement)]
		public uint direction
		{
			get { return _direction; }
			set { _direction = value; }
		}
		/// <summary>
		/// The coordinates are required fixed 4-byte floats, 5 bytes each with the tag.
		/// </summary>
		private float _x;
		[ProtoMember(4, IsRequired = true, Name = @"x", DataFormat = DataFormat.FixedSize)]
		public float x
		{
			get { return _x; }
			set { _x = value; }
		}
		private float _y;
		[ProtoMember(5, IsRequired = true, Name = @"y", DataFormat = DataFormat.FixedSize)]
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
