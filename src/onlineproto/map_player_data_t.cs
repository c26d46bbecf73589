/*
 * Bundles a player's id, nick, hp, position, carried item, following pet, equipment ids, nono
 * values, color, speed, hold_uid and scene statuses into one message. The pet and the statuses are
 * nested messages encoded inside it. Its two lists are repeated fields, and merging into an
 * existing instance appends to them.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	/// <summary>
	/// A player as the scene shows it.
	/// </summary>
	[ProtoContract(Name = @"map_player_data_t")]
	[System.Serializable]
	public class map_player_data_t : IExtensible
	{
		public map_player_data_t() {}
		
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
		private uint _hp;
		[ProtoMember(3, IsRequired = true, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
		public uint hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		/// <summary>
		/// x and y are fixed 4-byte floats, unlike the varint uints around them.
		/// </summary>
		private float _x;
		[ProtoMember(4, IsRequired = true, Name = @"x", DataFormat = DataFormat.FixedSize)]
		public float x
		{
			get { return _x; }
			set { _x = value; }
		}
		private float _y;
		[ProtoMember(5, IsRequired = true, Name = @"y", DataFormat = DataFormat.FixedSize)]
		public float y
		{
			get { return _y; }
			set { _y = value; }
		}
		private uint _carry_item_id;
		[ProtoMember(6, IsRequired = true, Name = @"carry_item_id", DataFormat = DataFormat.TwosComplement)]
		public uint carry_item_id
		{
			get { return _carry_item_id; }
			set { _carry_item_id = value; }
		}
		/// <summary>
		/// follow_pet is omitted when null, so an instance without a following pet spends no bytes
		/// on tag 7.
		/// </summary>
		private pet_data_t _follow_pet = null;
		[ProtoMember(7, IsRequired = false, Name = @"follow_pet", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public pet_data_t follow_pet
		{
			get { return _follow_pet; }
			set { _follow_pet = value; }
		}
		/// <summary>
		/// equip_list has no setter, so to replace its contents a caller clears and refills it.
		/// Each id goes out as its own unpacked tag 8 entry, and list order is preserved.
		/// </summary>
		private readonly List<uint> _equip_list = new List<uint>();
		[ProtoMember(8, Name = @"equip_list", DataFormat = DataFormat.TwosComplement)]
		public List<uint> equip_list
		{
			get { return _equip_list; }
		}
		private uint _follow_nono;
		[ProtoMember(9, IsRequired = true, Name = @"follow_nono", DataFormat = DataFormat.TwosComplement)]
		public uint follow_nono
		{
			get { return _follow_nono; }
			set { _follow_nono = value; }
		}
		private uint _super_nono;
		[ProtoMember(10, IsRequired = true, Name = @"super_nono", DataFormat = DataFormat.TwosComplement)]
		public uint super_nono
		{
			get { return _super_nono; }
			set { _super_nono = value; }
		}
		private uint _color;
		[ProtoMember(11, IsRequired = true, Name = @"color", DataFormat = DataFormat.TwosComplement)]
		public uint color
		{
			get { return _color; }
			set { _color = value; }
		}
		private uint _speed;
		[ProtoMember(12, IsRequired = true, Name = @"speed", DataFormat = DataFormat.TwosComplement)]
		public uint speed
		{
			get { return _speed; }
			set { _speed = value; }
		}
		private uint _hold_uid;
		/// <summary>
		/// hold_uid is required, so 0 is sent explicitly. This class gives 0 no special handling.
		/// </summary>
		[ProtoMember(13, IsRequired = true, Name = @"hold_uid", DataFormat = DataFormat.TwosComplement)]
		public uint hold_uid
		{
			get { return _hold_uid; }
			set { _hold_uid = value; }
		}
		/// <summary>
		/// Each scene_status_data_t becomes a length-prefixed nested message under tag 14. An empty
		/// list writes nothing and decodes back to an empty list, not null.
		/// </summary>
		private readonly List<scene_status_data_t> _scene_status_list = new List<scene_status_data_t>();
		[ProtoMember(14, Name = @"scene_status_list", DataFormat = DataFormat.Default)]
		public List<scene_status_data_t> scene_status_list
		{
			get { return _scene_status_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
