/*
 * Message gathering a large snapshot: an optional base_info, many repeated lists of nested
 * records, and required scalars for seqno, times, raid/map/scene ids and a 64-bit token. Repeated
 * members expose getter-only lists created at construction. protobuf-net fills them during parsing
 * by appending to the existing lists, so they are never null, and parsing into a reused instance
 * adds to what it already holds. Scalars marked IsRequired are always written, even when zero.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_enter_srv")]
	[System.Serializable]
	public class sc_enter_srv : IExtensible
	{
		public sc_enter_srv() {}
		
		/// <summary>
		/// Optional nested message, written only when non-null; a reader sees null when field 2's
		/// predecessor field 1 is absent.
		/// </summary>
		private base_info_t _base_info = null;
		[ProtoMember(1, IsRequired = false, Name = @"base_info", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public base_info_t base_info
		{
			get { return _base_info; }
			set { _base_info = value; }
		}
		/// <summary>
		/// No setter: callers fill the list with Add, and field 2 repeats once per element in the
		/// output. An empty list writes nothing.
		/// </summary>
		private readonly List<attr_data_t> _attr_list = new List<attr_data_t>();
		[ProtoMember(2, Name = @"attr_list", DataFormat = DataFormat.Default)]
		public List<attr_data_t> attr_list
		{
			get { return _attr_list; }
		}
		private readonly List<grid_data_t> _item_info = new List<grid_data_t>();
		[ProtoMember(3, Name = @"item_info", DataFormat = DataFormat.Default)]
		public List<grid_data_t> item_info
		{
			get { return _item_info; }
		}
		private readonly List<pet_data_t> _pet_data_list = new List<pet_data_t>();
		[ProtoMember(4, Name = @"pet_data_list", DataFormat = DataFormat.Default)]
		public List<pet_data_t> pet_data_list
		{
			get { return _pet_data_list; }
		}
		private readonly List<tactic_data_t> _tactic_data_list = new List<tactic_data_t>();
		[ProtoMember(5, Name = @"tactic_data_list", DataFormat = DataFormat.Default)]
		public List<tactic_data_t> tactic_data_list
		{
			get { return _tactic_data_list; }
		}
		private readonly List<task_data_t> _task_list = new List<task_data_t>();
		[ProtoMember(6, Name = @"task_list", DataFormat = DataFormat.Default)]
		public List<task_data_t> task_list
		{
			get { return _task_list; }
		}
		/// <summary>
		/// Not packed, so each title is written with its own key. With field 7's one-byte key,
		/// three titles cost at least six bytes.
		/// </summary>
		private readonly List<uint> _title_list = new List<uint>();
		[ProtoMember(7, Name = @"title_list", DataFormat = DataFormat.TwosComplement)]
		public List<uint> title_list
		{
			get { return _title_list; }
		}
		/// <summary>
		/// Required varint, always written; values below 128 take a single byte.
		/// </summary>
		private uint _seqno;
		[ProtoMember(8, IsRequired = true, Name = @"seqno", DataFormat = DataFormat.TwosComplement)]
		public uint seqno
		{
			get { return _seqno; }
			set { _seqno = value; }
		}
		private uint _server_time;
		[ProtoMember(9, IsRequired = true, Name = @"server_time", DataFormat = DataFormat.TwosComplement)]
		public uint server_time
		{
			get { return _server_time; }
			set { _server_time = value; }
		}
		private readonly List<egg_data_t> _egg_list = new List<egg_data_t>();
		[ProtoMember(10, Name = @"egg_list", DataFormat = DataFormat.Default)]
		public List<egg_data_t> egg_list
		{
			get { return _egg_list; }
		}
		private uint _raid_id;
		[ProtoMember(11, IsRequired = true, Name = @"raid_id", DataFormat = DataFormat.TwosComplement)]
		public uint raid_id
		{
			get { return _raid_id; }
			set { _raid_id = value; }
		}
		private uint _map_id;
		[ProtoMember(12, IsRequired = true, Name = @"map_id", DataFormat = DataFormat.TwosComplement)]
		public uint map_id
		{
			get { return _map_id; }
			set { _map_id = value; }
		}
		private uint _scene_id;
		[ProtoMember(13, IsRequired = true, Name = @"scene_id", DataFormat = DataFormat.TwosComplement)]
		public uint scene_id
		{
			get { return _scene_id; }
			set { _scene_id = value; }
		}
		/// <summary>
		/// An unsigned 32-bit varint like server_time, so a large value takes up to five bytes.
		/// </summary>
		private uint _srv_tm_ms;
		[ProtoMember(14, IsRequired = true, Name = @"srv_tm_ms", DataFormat = DataFormat.TwosComplement)]
		public uint srv_tm_ms
		{
			get { return _srv_tm_ms; }
			set { _srv_tm_ms = value; }
		}
		/// <summary>
		/// A 64-bit varint needs up to ten bytes; a token below 128 needs one.
		/// </summary>
		private ulong _token;
		[ProtoMember(15, IsRequired = true, Name = @"token", DataFormat = DataFormat.TwosComplement)]
		public ulong token
		{
			get { return _token; }
			set { _token = value; }
		}
		/// <summary>
		/// Keys for fields 16 and above take two bytes, because 16&lt;&lt;3 = 128 no longer fits in
		/// one varint byte. This applies to every list from here to head_list.
		/// </summary>
		private readonly List<pet_skin_data_t> _skin_list = new List<pet_skin_data_t>();
		[ProtoMember(16, Name = @"skin_list", DataFormat = DataFormat.Default)]
		public List<pet_skin_data_t> skin_list
		{
			get { return _skin_list; }
		}
		private readonly List<enhance_chip_info_t> _chip_list = new List<enhance_chip_info_t>();
		[ProtoMember(17, Name = @"chip_list", DataFormat = DataFormat.Default)]
		public List<enhance_chip_info_t> chip_list
		{
			get { return _chip_list; }
		}
		private readonly List<bit_data_t> _bit_list = new List<bit_data_t>();
		[ProtoMember(18, Name = @"bit_list", DataFormat = DataFormat.Default)]
		public List<bit_data_t> bit_list
		{
			get { return _bit_list; }
		}
		/// <summary>
		/// Fields 19 to 21 are three independent repeated fields, each of which may arrive empty
		/// without affecting the others.
		/// </summary>
		private readonly List<run_machine_base_data_t> _run_machine_base_data_list = new List<run_machine_base_data_t>();
		[ProtoMember(19, Name = @"run_machine_base_data_list", DataFormat = DataFormat.Default)]
		public List<run_machine_base_data_t> run_machine_base_data_list
		{
			get { return _run_machine_base_data_list; }
		}
		private readonly List<run_machine_data_t> _run_machine_data_list = new List<run_machine_data_t>();
		[ProtoMember(20, Name = @"run_machine_data_list", DataFormat = DataFormat.Default)]
		public List<run_machine_data_t> run_machine_data_list
		{
			get { return _run_machine_data_list; }
		}
		private readonly List<run_machine_pet_exp_data_t> _run_machine_pet_exp_data_list = new List<run_machine_pet_exp_data_t>();
		[ProtoMember(21, Name = @"run_machine_pet_exp_data_list", DataFormat = DataFormat.Default)]
		public List<run_machine_pet_exp_data_t> run_machine_pet_exp_data_list
		{
			get { return _run_machine_pet_exp_data_list; }
		}
		private readonly List<head_data_t> _head_list = new List<head_data_t>();
		[ProtoMember(22, Name = @"head_list", DataFormat = DataFormat.Default)]
		public List<head_data_t> head_list
		{
			get { return _head_list; }
		}
		/// <summary>
		/// Holds fields this contract does not declare, so they survive a parse-and-reserialize
		/// round trip.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
