/*
 * Identifies an object by an optional object_type_t and a required id.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"object_data_t")]
	[System.Serializable]
	public class object_data_t : IExtensible
	{
		public object_data_t() {}
		
		/// <summary>
		/// ALL_TYPE is the default, so it is never written, and a reader that sees no tag 1 gets
		/// ALL_TYPE back. Any other type is sent as a varint.
		/// </summary>
		private object_type_t _type = object_type_t.ALL_TYPE;
		[ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(object_type_t.ALL_TYPE)]
		public object_type_t type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _id;
		[ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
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
