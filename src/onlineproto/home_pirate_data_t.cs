/*
 * Describes one pirate entry: a 64-bit uid, pirate_id, an is_infernal flag and room_id. Each is
 * required and always encoded.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"home_pirate_data_t")]
	[System.Serializable]
	public class home_pirate_data_t : IExtensible
	{
		public home_pirate_data_t() {}
		
		/// <summary>
		/// This uid is a ulong, unlike the uint room_id and pirate_id beside it. Converting it to
		/// uint can drop high bits.
		/// </summary>
		private ulong _uid;
		[ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public ulong uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private uint _pirate_id;
		[ProtoMember(2, IsRequired = true, Name = @"pirate_id", DataFormat = DataFormat.TwosComplement)]
		public uint pirate_id
		{
			get { return _pirate_id; }
			set { _pirate_id = value; }
		}
		/// <summary>
		/// is_infernal is sent even when false, as a single varint byte after its tag.
		/// </summary>
		private bool _is_infernal;
		[ProtoMember(3, IsRequired = true, Name = @"is_infernal", DataFormat = DataFormat.Default)]
		public bool is_infernal
		{
			get { return _is_infernal; }
			set { _is_infernal = value; }
		}
		private uint _room_id;
		[ProtoMember(4, IsRequired = true, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
		public uint room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
