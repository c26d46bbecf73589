/*
 * Carries six required unsigned values for cs_swap_scene as varints under tags 1 to 6. Every
 * member is IsRequired, so protobuf-net writes all six even when they are zero. An all-default
 * instance therefore still encodes six fields, and the tag numbers must match the peer's schema.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_swap_scene")]
	[System.Serializable]
	public class cs_swap_scene : IExtensible
	{
		public cs_swap_scene() {}
		
		private uint _raid_id;
		[ProtoMember(1, IsRequired = true, Name = @"raid_id", DataFormat = DataFormat.TwosComplement)]
		public uint raid_id
		{
			get { return _raid_id; }
			set { _raid_id = value; }
		}
		private uint _map_id;
		[ProtoMember(2, IsRequired = true, Name = @"map_id", DataFormat = DataFormat.TwosComplement)]
		public uint map_id
		{
			get { return _map_id; }
			set { _map_id = value; }
		}
		private uint _scene_id;
		[ProtoMember(3, IsRequired = true, Name = @"scene_id", DataFormat = DataFormat.TwosComplement)]
		public uint scene_id
		{
			get { return _scene_id; }
			set { _scene_id = value; }
		}
		private uint _direct_enter;
		/// <summary>
		/// direct_enter is a uint rather than a bool, so any value up to uint.MaxValue is sent. For
		/// example, 1 encodes as one byte after its tag.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"direct_enter", DataFormat = DataFormat.TwosComplement)]
		public uint direct_enter
		{
			get { return _direct_enter; }
			set { _direct_enter = value; }
		}
		private uint _scene_uid;
		[ProtoMember(5, IsRequired = true, Name = @"scene_uid", DataFormat = DataFormat.TwosComplement)]
		public uint scene_uid
		{
			get { return _scene_uid; }
			set { _scene_uid = value; }
		}
		private uint _server_id;
		[ProtoMember(6, IsRequired = true, Name = @"server_id", DataFormat = DataFormat.TwosComplement)]
		public uint server_id
		{
			get { return _server_id; }
			set { _server_id = value; }
		}
		/// <summary>
		/// Holds fields whose tags this class does not declare, so they survive a read and rewrite.
		/// It is created lazily, only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
