/*
 * Carries a required numeric type and a required walkable flag. cs_update_path_info nests it as
 * its only field.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"path_data_t")]
	[System.Serializable]
	public class path_data_t : IExtensible
	{
		public path_data_t() {}
		
		private uint _type;
		[ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// walkable is always sent, so false travels explicitly as a 0 byte rather than being
		/// implied by absence.
		/// </summary>
		private bool _walkable;
		[ProtoMember(2, IsRequired = true, Name = @"walkable", DataFormat = DataFormat.Default)]
		public bool walkable
		{
			get { return _walkable; }
			set { _walkable = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
