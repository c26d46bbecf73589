/*
 * Holds one egg entry: slot_id, eggid, a location, talent values and nature. The scalars are
 * required, except loc, which is omitted when it equals EGG_LOC_TO_BE_PICKED. talent_values is a
 * repeated field.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"egg_data_t")]
	[System.Serializable]
	public class egg_data_t : IExtensible
	{
		public egg_data_t() {}
		
		private uint _slot_id;
		[ProtoMember(1, IsRequired = true, Name = @"slot_id", DataFormat = DataFormat.TwosComplement)]
		public uint slot_id
		{
			get { return _slot_id; }
			set { _slot_id = value; }
		}
		private uint _eggid;
		[ProtoMember(2, IsRequired = true, Name = @"eggid", DataFormat = DataFormat.TwosComplement)]
		public uint eggid
		{
			get { return _eggid; }
			set { _eggid = value; }
		}
		private egg_location_t _loc = egg_location_t.EGG_LOC_TO_BE_PICKED;
		[ProtoMember(3, IsRequired = false, Name = @"loc", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(egg_location_t.EGG_LOC_TO_BE_PICKED)]
		public egg_location_t loc
		{
			get { return _loc; }
			set { _loc = value; }
		}
		/// <summary>
		/// The list is readonly with no setter, so protobuf-net fills it through Add. Merging into
		/// an existing instance appends to what is already there. An empty list writes no tag 4,
		/// and since the field is not packed, each value carries its own tag.
		/// </summary>
		private readonly List<uint> _talent_values = new List<uint>();
		[ProtoMember(4, Name = @"talent_values", DataFormat = DataFormat.TwosComplement)]
		public List<uint> talent_values
		{
			get { return _talent_values; }
		}
		private uint _nature;
		[ProtoMember(5, IsRequired = true, Name = @"nature", DataFormat = DataFormat.TwosComplement)]
		public uint nature
		{
			get { return _nature; }
			set { _nature = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
