/*
 * Describes one enhance chip by uid, loc, id, level and obtain_time. All five are required varint
 * uints, so each is always on the wire.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"enhance_chip_info_t")]
	[System.Serializable]
	public class enhance_chip_info_t : IExtensible
	{
		public enhance_chip_info_t() {}
		
		private uint _uid;
		[ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public uint uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private uint _loc;
		[ProtoMember(2, IsRequired = true, Name = @"loc", DataFormat = DataFormat.TwosComplement)]
		public uint loc
		{
			get { return _loc; }
			set { _loc = value; }
		}
		/// <summary>
		/// id and uid are separate tags, 3 and 1. Swapping the tag numbers would silently swap the
		/// values a peer reads.
		/// </summary>
		private uint _id;
		[ProtoMember(3, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _level;
		[ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// obtain_time is a uint varint whose size grows with its value. For example, 127 fits in
		/// one byte while 128 needs two.
		/// </summary>
		private uint _obtain_time;
		[ProtoMember(5, IsRequired = true, Name = @"obtain_time", DataFormat = DataFormat.TwosComplement)]
		public uint obtain_time
		{
			get { return _obtain_time; }
			set { _obtain_time = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
