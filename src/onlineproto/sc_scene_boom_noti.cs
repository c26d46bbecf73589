/*
 * Defines a protobuf-net message with a required uid, a repeated uids list and an optional status
 * enum. The single uid and the uids list are separate fields; nothing here ties one to the other.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_scene_boom_noti")]
	[System.Serializable]
	public class sc_scene_boom_noti : IExtensible
	{
		public sc_scene_boom_noti() {}
		
		private uint _uid;
		[ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public uint uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		/// <summary>
		/// Filled by appending; no setter exists, so callers use Add or Clear on the returned list.
		/// </summary>
		private readonly List<uint> _uids = new List<uint>();
		[ProtoMember(2, Name = @"uids", DataFormat = DataFormat.TwosComplement)]
		public List<uint> uids
		{
			get { return _uids; }
		}
		/// <summary>
		/// Matches the DefaultValue, so an omitted field 3 reads back as boom_status_time_start.
		/// </summary>
		private scene_boom_status_t _status = scene_boom_status_t.boom_status_time_start;
		[ProtoMember(3, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(scene_boom_status_t.boom_status_time_start)]
		public scene_boom_status_t status
		{
			get { return _status; }
			set { _status = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
