/*
 * Lists prize elements in two repeated fields, award_elems and display_elems, both of
 * prize_elem_t, together with a required prize_reason_t and optional prize_idx, prize_id and
 * info_tips_id. The reason enum type is shared with cs_require_prize. The two lists are separate
 * collections with no link enforced between them; each is filled through Add and written as nested
 * messages at tags 1 and 2.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_notify_get_prize")]
	[System.Serializable]
	public class sc_notify_get_prize : IExtensible
	{
		public sc_notify_get_prize() {}
		
		private readonly List<prize_elem_t> _award_elems = new List<prize_elem_t>();
		[ProtoMember(1, Name = @"award_elems", DataFormat = DataFormat.Default)]
		public List<prize_elem_t> award_elems
		{
			get { return _award_elems; }
		}
		

		private readonly List<prize_elem_t> _display_elems = new List<prize_elem_t>();
		[ProtoMember(2, Name = @"display_elems", DataFormat = DataFormat.Default)]
		public List<prize_elem_t> display_elems
		{
			get { return _display_elems; }
		}
		
		/// <summary>
		/// reason is declared after the lists but identified by tag 3, so readers match it by that
		/// number rather than by its place in the class. A value of 0 is still written because the
		/// field is required.
		/// </summary>
		private prize_reason_t _reason;
		[ProtoMember(3, IsRequired = true, Name = @"reason", DataFormat = DataFormat.TwosComplement)]
		public prize_reason_t reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		private uint _prize_idx = default(uint);
		[ProtoMember(4, IsRequired = false, Name = @"prize_idx", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint prize_idx
		{
			get { return _prize_idx; }
			set { _prize_idx = value; }
		}
		private uint _prize_id = default(uint);
		[ProtoMember(5, IsRequired = false, Name = @"prize_id", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint prize_id
		{
			get { return _prize_id; }
			set { _prize_id = value; }
		}
		private uint _info_tips_id = default(uint);
		[ProtoMember(6, IsRequired = false, Name = @"info_tips_id", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint info_tips_id
		{
			get { return _info_tips_id; }
			set { _info_tips_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
