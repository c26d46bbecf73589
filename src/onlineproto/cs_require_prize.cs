/*
 * Carries a required prize_reason_t and optional prize_id, count and catch_time varints, and keeps
 * unknown tags through the extension object.
 */
namespace onlineproto{
	using System;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_require_prize")]
	[System.Serializable]
	public class cs_require_prize : IExtensible
	{
		public cs_require_prize() {}
		
		private prize_reason_t _reason;
		[ProtoMember(1, IsRequired = true, Name = @"reason", DataFormat = DataFormat.TwosComplement)]
		public prize_reason_t reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		private uint _prize_id = default(uint);
		[ProtoMember(2, IsRequired = false, Name = @"prize_id", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint prize_id
		{
			get { return _prize_id; }
			set { _prize_id = value; }
		}
		/// <summary>
		/// count defaults to 1, not 0. A count of 1 is omitted on the wire and a reader that sees
		/// no tag keeps this initializer, while a count of 0 is written explicitly. This parsed
		/// value and the DefaultValue below must agree.
		/// </summary>
		private uint _count = uint.Parse("1");
		[ProtoMember(3, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue((uint)1)]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		private uint _catch_time = default(uint);
		[ProtoMember(4, IsRequired = false, Name = @"catch_time", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint catch_time
		{
			get { return _catch_time; }
			set { _catch_time = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
