/*
 * Protobuf-net message naming a raid_id, map_id and scene_id as required fields 1 to 3, each a
 * uint encoded as a varint; unlike cs_enter_branch_scene it has no scene_uid field.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"cs_swap_branch_scene")]
	public class cs_swap_branch_scene : IExtensible
	{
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
		/// <summary>
		/// Required fields are always written, so a scene_id of 0 still costs a tag byte and a
		/// one-byte varint.
		/// </summary>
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
