/*
 * Carries a single required uint id under tag 1.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"simple_unit_data_t")]
	[System.Serializable]
	public class simple_unit_data_t : IExtensible
	{
		public simple_unit_data_t() {}
		
		/// <summary>
		/// Written as a varint even when 0, because it is required.
		/// </summary>
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
