/*
 * Protobuf-net record of one battle result: mode and subtype, the other side's id and nick, the
 * outcome, a signed score change, a time value, a display key and a repeated list of prize_elem_t.
 * Every numeric and bool field is required and always written; the strings are skipped while
 * empty.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"battle_report_t")]
	[System.Serializable]
	public class battle_report_t : IExtensible
	{
		public battle_report_t() {}
		
		/// <summary>
		/// Required varints; each of these is written even when it is zero.
		/// </summary>
		private uint _battle_mode;
		[ProtoMember(1, IsRequired = true, Name = @"battle_mode", DataFormat = DataFormat.TwosComplement)]
		public uint battle_mode
		{
			get { return _battle_mode; }
			set { _battle_mode = value; }
		}
		private uint _subtype;
		[ProtoMember(2, IsRequired = true, Name = @"subtype", DataFormat = DataFormat.TwosComplement)]
		public uint subtype
		{
			get { return _subtype; }
			set { _subtype = value; }
		}
		private uint _other_userid;
		[ProtoMember(3, IsRequired = true, Name = @"other_userid", DataFormat = DataFormat.TwosComplement)]
		public uint other_userid
		{
			get { return _other_userid; }
			set { _other_userid = value; }
		}
		private string _other_nick = "";
		[ProtoMember(4, IsRequired = false, Name = @"other_nick", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string other_nick
		{
			get { return _other_nick; }
			set { _other_nick = value; }
		}
		/// <summary>
		/// Required bool, so a loss (false) is still written as varint 0.
		/// </summary>
		private bool _i_win;
		[ProtoMember(5, IsRequired = true, Name = @"i_win", DataFormat = DataFormat.Default)]
		public bool i_win
		{
			get { return _i_win; }
			set { _i_win = value; }
		}
		/// <summary>
		/// Signed but written with TwosComplement rather than ZigZag, so a negative change such as
		/// -5 takes ten varint bytes, while +5 takes one.
		/// </summary>
		private int _add_score;
		[ProtoMember(6, IsRequired = true, Name = @"add_score", DataFormat = DataFormat.TwosComplement)]
		public int add_score
		{
			get { return _add_score; }
			set { _add_score = value; }
		}
		/// <summary>
		/// Unsigned 32-bit value; it is written as a varint whatever its size.
		/// </summary>
		private uint _insert_time;
		[ProtoMember(7, IsRequired = true, Name = @"insert_time", DataFormat = DataFormat.TwosComplement)]
		public uint insert_time
		{
			get { return _insert_time; }
			set { _insert_time = value; }
		}
		/// <summary>
		/// Optional string; it is omitted while empty.
		/// </summary>
		private string _display_key = "";
		[ProtoMember(8, IsRequired = false, Name = @"display_key", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string display_key
		{
			get { return _display_key; }
			set { _display_key = value; }
		}
		/// <summary>
		/// Getter-only repeated field that protobuf-net fills in place. An empty list writes
		/// nothing.
		/// </summary>
		private readonly List<prize_elem_t> _award_elems = new List<prize_elem_t>();
		[ProtoMember(9, Name = @"award_elems", DataFormat = DataFormat.Default)]
		public List<prize_elem_t> award_elems
		{
			get { return _award_elems; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
