/*
 * Pairs an optional owner object_data_t with a required status_id.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"object_status_data_t")]
	[System.Serializable]
	public class object_status_data_t : IExtensible
	{
		public object_status_data_t() {}
		
		/// <summary>
		/// The owner is nested as a length-prefixed object_data_t and is left out when null.
		/// Decoding a message without tag 1 leaves owner null, so users must check it.
		/// </summary>
		private object_data_t _owner = null;
		[ProtoMember(1, IsRequired = false, Name = @"owner", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public object_data_t owner
		{
			get { return _owner; }
			set { _owner = value; }
		}
		private uint _status_id;
		[ProtoMember(2, IsRequired = true, Name = @"status_id", DataFormat = DataFormat.TwosComplement)]
		public uint status_id
		{
			get { return _status_id; }
			set { _status_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
