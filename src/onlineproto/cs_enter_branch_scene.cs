/*
 * Protobuf-net message holding raid_id, map_id and scene_id as required varint fields 1 to 3, plus
 * an optional scene_uid at field 4. Fields the contract does not declare survive a read and
 * re-write through extensionObject.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"cs_enter_branch_scene")]
	public class cs_enter_branch_scene : IExtensible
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
		[ProtoMember(3, IsRequired = true, Name = @"scene_id", DataFormat = DataFormat.TwosComplement)]
		public uint scene_id
		{
			get { return _scene_id; }
			set { _scene_id = value; }
		}
		private uint _scene_uid;
		/// <summary>
		/// Not required and defaulting to 0, so protobuf-net leaves field 4 out when scene_uid is
		/// 0; a reader then sees 0 again.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"scene_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint scene_uid
		{
			get { return _scene_uid; }
			set { _scene_uid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
