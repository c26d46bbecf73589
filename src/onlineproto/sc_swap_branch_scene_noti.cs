/*
 * Protobuf-net message with three required uint fields, raid_id, map_id and scene_id at tags 1 to
 * 3, matching the layout of cs_swap_branch_scene.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"sc_swap_branch_scene_noti")]
	public class sc_swap_branch_scene_noti : IExtensible
	{
		private uint _raid_id;
		/// <summary>
		/// TwosComplement on a uint is an unsigned varint, so values up to 127 take one byte and
		/// the full uint range at most five.
		/// </summary>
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
