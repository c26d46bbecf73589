/*
 * Gathers a player's profile: identity, appearance values, progress counters, pet tallies,
 * favorite pets, latitude and longitude, league data and a head. Most scalars are required and
 * always sent. nick, family_name and head are dropped when empty or null. The three lists are
 * repeated fields that merging appends to, and tags 1 to 23 must match the peer's schema exactly.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"player_info_t")]
	[System.Serializable]
	public class player_info_t : IExtensible
	{
		public player_info_t() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private string _nick = "";
		[ProtoMember(2, IsRequired = false, Name = @"nick", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string nick
		{
			get { return _nick; }
			set { _nick = value; }
		}
		private bool _sex;
		[ProtoMember(3, IsRequired = true, Name = @"sex", DataFormat = DataFormat.Default)]
		public bool sex
		{
			get { return _sex; }
			set { _sex = value; }
		}
		private uint _birthday;
		[ProtoMember(4, IsRequired = true, Name = @"birthday", DataFormat = DataFormat.TwosComplement)]
		public uint birthday
		{
			get { return _birthday; }
			set { _birthday = value; }
		}
		/// <summary>
		/// Tag 5 is repeated, and the getter returns the same list every time. Callers mutate it in
		/// place, and merging into a reused instance adds to the old entries.
		/// </summary>
		private readonly List<uint> _equip_list = new List<uint>();
		[ProtoMember(5, Name = @"equip_list", DataFormat = DataFormat.TwosComplement)]
		public List<uint> equip_list
		{
			get { return _equip_list; }
		}
		private uint _follow_nono;
		[ProtoMember(6, IsRequired = true, Name = @"follow_nono", DataFormat = DataFormat.TwosComplement)]
		public uint follow_nono
		{
			get { return _follow_nono; }
			set { _follow_nono = value; }
		}
		/// <summary>
		/// family_name follows the nick rule: "" is omitted on write and restored by the
		/// initializer on read.
		/// </summary>
		private string _family_name = "";
		[ProtoMember(7, IsRequired = false, Name = @"family_name", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string family_name
		{
			get { return _family_name; }
			set { _family_name = value; }
		}
		private uint _color;
		[ProtoMember(8, IsRequired = true, Name = @"color", DataFormat = DataFormat.TwosComplement)]
		public uint color
		{
			get { return _color; }
			set { _color = value; }
		}
		private uint _nono_level;
		[ProtoMember(9, IsRequired = true, Name = @"nono_level", DataFormat = DataFormat.TwosComplement)]
		public uint nono_level
		{
			get { return _nono_level; }
			set { _nono_level = value; }
		}
		private uint _title_id;
		[ProtoMember(10, IsRequired = true, Name = @"title_id", DataFormat = DataFormat.TwosComplement)]
		public uint title_id
		{
			get { return _title_id; }
			set { _title_id = value; }
		}
		private uint _planet_step;
		[ProtoMember(11, IsRequired = true, Name = @"planet_step", DataFormat = DataFormat.TwosComplement)]
		public uint planet_step
		{
			get { return _planet_step; }
			set { _planet_step = value; }
		}
		private uint _achieve_level;
		[ProtoMember(12, IsRequired = true, Name = @"achieve_level", DataFormat = DataFormat.TwosComplement)]
		public uint achieve_level
		{
			get { return _achieve_level; }
			set { _achieve_level = value; }
		}
		private uint _alderel_step;
		[ProtoMember(13, IsRequired = true, Name = @"alderel_step", DataFormat = DataFormat.TwosComplement)]
		public uint alderel_step
		{
			get { return _alderel_step; }
			set { _alderel_step = value; }
		}
		/// <summary>
		/// pet_num and pet_class_num are independent counters. Nothing here ties either one to
		/// favorite_pets.Count.
		/// </summary>
		private uint _pet_num;
		[ProtoMember(14, IsRequired = true, Name = @"pet_num", DataFormat = DataFormat.TwosComplement)]
		public uint pet_num
		{
			get { return _pet_num; }
			set { _pet_num = value; }
		}
		private uint _pet_class_num;
		[ProtoMember(15, IsRequired = true, Name = @"pet_class_num", DataFormat = DataFormat.TwosComplement)]
		public uint pet_class_num
		{
			get { return _pet_class_num; }
			set { _pet_class_num = value; }
		}
		/// <summary>
		/// Each favorite pet is a nested pet_data_t in its own tag 16 entry. Order is preserved,
		/// and an empty list writes nothing.
		/// </summary>
		private readonly List<pet_data_t> _favorite_pets = new List<pet_data_t>();
		[ProtoMember(16, Name = @"favorite_pets", DataFormat = DataFormat.Default)]
		public List<pet_data_t> favorite_pets
		{
			get { return _favorite_pets; }
		}
		/// <summary>
		/// latitude and longitude are doubles, which protobuf-net writes as 8-byte fixed64, so each
		/// costs nine bytes with its tag. Because they are required, 0.0 is still sent.
		/// </summary>
		private double _latitude;
		[ProtoMember(17, IsRequired = true, Name = @"latitude", DataFormat = DataFormat.Default)]
		public double latitude
		{
			get { return _latitude; }
			set { _latitude = value; }
		}
		private double _longitude;
		[ProtoMember(18, IsRequired = true, Name = @"longitude", DataFormat = DataFormat.Default)]
		public double longitude
		{
			get { return _longitude; }
			set { _longitude = value; }
		}
		private uint _military_title;
		[ProtoMember(19, IsRequired = true, Name = @"military_title", DataFormat = DataFormat.TwosComplement)]
		public uint military_title
		{
			get { return _military_title; }
			set { _military_title = value; }
		}
		private uint _top_league_star;
		[ProtoMember(20, IsRequired = true, Name = @"top_league_star", DataFormat = DataFormat.TwosComplement)]
		public uint top_league_star
		{
			get { return _top_league_star; }
			set { _top_league_star = value; }
		}
		/// <summary>
		/// head is optional and nested. Null means no tag 21 is written, and readers see null when
		/// it is missing.
		/// </summary>
		private head_data_t _head = null;
		[ProtoMember(21, IsRequired = false, Name = @"head", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public head_data_t head
		{
			get { return _head; }
			set { _head = value; }
		}
		/// <summary>
		/// Tag 22 is a uint rather than a bool and is always written. This class attaches no
		/// meaning to particular values.
		/// </summary>
		private uint _top_league_display_zero_star;
		[ProtoMember(22, IsRequired = true, Name = @"top_league_display_zero_star", DataFormat = DataFormat.TwosComplement)]
		public uint top_league_display_zero_star
		{
			get { return _top_league_display_zero_star; }
			set { _top_league_display_zero_star = value; }
		}
		/// <summary>
		/// top_league_petids is a list of plain uints, separate from favorite_pets. It is unpacked,
		/// and duplicates survive a round trip.
		/// </summary>
		private readonly List<uint> _top_league_petids = new List<uint>();
		[ProtoMember(23, Name = @"top_league_petids", DataFormat = DataFormat.TwosComplement)]
		public List<uint> top_league_petids
		{
			get { return _top_league_petids; }
		}
		/// <summary>
		/// Tags this class does not declare, such as ones a peer adds beyond 23, are kept here and
		/// written back out when the instance is serialized again.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
