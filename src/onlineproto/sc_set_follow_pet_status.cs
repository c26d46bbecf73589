/*
 * Defines a protobuf-net message of a required pet_catch_time varint and an optional direction
 * enum.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_set_follow_pet_status")]
	[System.Serializable]
	public class sc_set_follow_pet_status : IExtensible
	{
		public sc_set_follow_pet_status() {}
		
		private uint _pet_catch_time;
		/// <summary>
		/// Required, so zero is still written and always present after decoding.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"pet_catch_time", DataFormat = DataFormat.TwosComplement)]
		public uint pet_catch_time
		{
			get { return _pet_catch_time; }
			set { _pet_catch_time = value; }
		}
		/// <summary>
		/// Same default as the matching field in sc_inform_follow_pet_change: an omitted field 2
		/// reads back as PET_STATUS_SHOW, and that value is not written.
		/// </summary>
		private set_follow_pet_status_t _direction = set_follow_pet_status_t.PET_STATUS_SHOW;
		[ProtoMember(2, IsRequired = false, Name = @"direction", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(set_follow_pet_status_t.PET_STATUS_SHOW)]
		public set_follow_pet_status_t direction
		{
			get { return _direction; }
			set { _direction = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
