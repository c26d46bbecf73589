/*
 * Defines the protobuf-net message for one entry in the list of tactic_data_t. Its single required
 * unsigned value is field 1, written as a plain varint. Fields the class has no member for are
 * kept in its extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"tactic_one_pos_data_t")]
	[System.Serializable]
	public class tactic_one_pos_data_t : IExtensible
	{
		public tactic_one_pos_data_t() {}
		
		private uint _pet_catch_tm;
		[ProtoMember(1, IsRequired = true, Name = @"pet_catch_tm", DataFormat = DataFormat.TwosComplement)]
		public uint pet_catch_tm
		{
			get { return _pet_catch_tm; }
			set { _pet_catch_tm = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
