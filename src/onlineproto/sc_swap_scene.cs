/*
 * Defines a protobuf-net message that bundles scene state: required raid_id, map_id and scene_id,
 * repeated unit, player, phase and removed-object lists, and required day_status, boss_status and
 * weather varints. Scalar and list tags are interleaved, and the serializer writes fields in tag
 * order, so raid_id is first and weather is last. Every list starts empty and has no setter;
 * decoding appends to it, and an empty list adds no bytes. All six scalars are required, so each
 * is written even when zero, and a decoded message never falls back to a default for them.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_swap_scene")]
	[System.Serializable]
	public class sc_swap_scene : IExtensible
	{
		public sc_swap_scene() {}
		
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
		/// <summary>
		/// Each unit_data_t entry is written as its own nested message under tag 4, and the order
		/// of entries is kept.
		/// </summary>
		private readonly List<unit_data_t> _unit_data_list = new List<unit_data_t>();
		[ProtoMember(4, Name = @"unit_data_list", DataFormat = DataFormat.Default)]
		public List<unit_data_t> unit_data_list
		{
			get { return _unit_data_list; }
		}
		private uint _day_status;
		/// <summary>
		/// day_status sits between two lists at tag 5; readers match by tag, so its position among
		/// the lists does not affect decoding.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name = @"day_status", DataFormat = DataFormat.TwosComplement)]
		public uint day_status
		{
			get { return _day_status; }
			set { _day_status = value; }
		}
		private readonly List<map_player_data_t> _player_data_list = new List<map_player_data_t>();
		[ProtoMember(6, Name = @"player_data_list", DataFormat = DataFormat.Default)]
		public List<map_player_data_t> player_data_list
		{
			get { return _player_data_list; }
		}
		private readonly List<phase_info_t> _phase_info_list = new List<phase_info_t>();
		[ProtoMember(7, Name = @"phase_info_list", DataFormat = DataFormat.Default)]
		public List<phase_info_t> phase_info_list
		{
			get { return _phase_info_list; }
		}
		private readonly List<simple_unit_data_t> _removed_object_list = new List<simple_unit_data_t>();
		/// <summary>
		/// Holds simple_unit_data_t entries, the same type used in sc_object_remove_times_noti,
		/// under tag 8.
		/// </summary>
		[ProtoMember(8, Name = @"removed_object_list", DataFormat = DataFormat.Default)]
		public List<simple_unit_data_t> removed_object_list
		{
			get { return _removed_object_list; }
		}
		private uint _boss_status;
		[ProtoMember(9, IsRequired = true, Name = @"boss_status", DataFormat = DataFormat.TwosComplement)]
		public uint boss_status
		{
			get { return _boss_status; }
			set { _boss_status = value; }
		}
		private uint _weather;
		/// <summary>
		/// weather is a bare uint with the highest tag, 10; no enum limits its value.
		/// </summary>
		[ProtoMember(10, IsRequired = true, Name = @"weather", DataFormat = DataFormat.TwosComplement)]
		public uint weather
		{
			get { return _weather; }
			set { _weather = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
