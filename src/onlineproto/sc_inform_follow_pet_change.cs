/*
 * Defines a protobuf-net message with a required userid, an optional direction enum and an
 * optional nested pet_data_t. The serializer fills each property through its setter, and any field
 * number it does not recognize is kept in the extension slot so it survives a later re-send.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_inform_follow_pet_change")]
	[System.Serializable]
	public class sc_inform_follow_pet_change : IExtensible
	{
		public sc_inform_follow_pet_change() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		/// <summary>
		/// The initializer matches the DefaultValue attribute, so a message that omits field 2
		/// reads back as PET_STATUS_SHOW, and a sender holding that value writes nothing for it.
		/// </summary>
		private set_follow_pet_status_t _direction = set_follow_pet_status_t.PET_STATUS_SHOW;
		[ProtoMember(2, IsRequired = false, Name = @"direction", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(set_follow_pet_status_t.PET_STATUS_SHOW)]
		public set_follow_pet_status_t direction
		{
			get { return _direction; }
			set { _direction = value; }
		}
		/// <summary>
		/// Starts null; a null petinfo is skipped on write, so readers must check it before use.
		/// </summary>
		private pet_data_t _petinfo = null;
		[ProtoMember(3, IsRequired = false, Name = @"petinfo", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public pet_data_t petinfo
		{
			get { return _petinfo; }
			set { _petinfo = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
