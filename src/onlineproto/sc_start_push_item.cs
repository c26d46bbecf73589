/*
 * Defines a protobuf-net message with required userid, uid and direction varints plus a required
 * x/y float pair.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_start_push_item")]
	[System.Serializable]
	public class sc_start_push_item : IExtensible
	{
		public sc_start_push_item() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private uint _uid;
		[ProtoMember(2, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public uint uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private uint _direction;
		/// <summary>
		/// direction is a bare uint here, not an enum, so any value decodes unchanged.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"direction", DataFormat = DataFormat.TwosComplement)]
		public uint direction
		{
			get { return _direction; }
			set { _direction = value; }
		}
		private float _x;
		/// <summary>
		/// x and y use FixedSize, four bytes each; they follow the three varints by tag number, 4
		/// then 5.
		/// </summary>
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
