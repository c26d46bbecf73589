/*
 * Defines a protobuf-net message with a required userid and type, a rotate_x/rotate_y float pair
 * and a required rate. All five fields are always written.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_start_jump")]
	[System.Serializable]
	public class sc_start_jump : IExtensible
	{
		public sc_start_jump() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private uint _type;
		/// <summary>
		/// type is a bare uint; no enum limits its values.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private float _rotate_x;
		/// <summary>
		/// Four-byte fixed floats; the serializer does not normalize or range-check them.
		/// </summary>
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
		private uint _rate;
		/// <summary>
		/// rate is an unsigned varint with no scale fixed in this class, so any meaning of its
		/// units belongs to the code that reads it.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name = @"rate", DataFormat = DataFormat.TwosComplement)]
		public uint rate
		{
			get { return _rate; }
			set { _rate = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
