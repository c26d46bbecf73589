/*
 * Carries a uid, an x,y position and two rotation floats for cs_throw_npc. All five fields are
 * required, so every instance encodes the same set of tags 1 to 5.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_throw_npc")]
	[System.Serializable]
	public class cs_throw_npc : IExtensible
	{
		public cs_throw_npc() {}
		
		private uint _uid;
		[ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public uint uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private float _x;
		/// <summary>
		/// The four floats use fixed32. Whatever their values, they add a constant 20 bytes of data
		/// plus one tag byte each.
		/// </summary>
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
		private float _rotate_x;
		[ProtoMember(4, IsRequired = true, Name = @"rotate_x", DataFormat = DataFormat.FixedSize)]
		public float rotate_x
		{
			get { return _rotate_x; }
			set { _rotate_x = value; }
		}
		private float _rotate_y;
		[ProtoMember(5, IsRequired = true, Name = @"rotate_y", DataFormat = DataFormat.FixedSize)]
		public float rotate_y
		{
			get { return _rotate_y; }
			set { _rotate_y = value; }
		}
		/// <summary>
		/// Keeps unknown tags from a decoded message so that writing the instance again reproduces
		/// them.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
