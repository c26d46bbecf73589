/*
 * Wraps a repeated list of attr_data_t entries under tag 1 for protobuf-net.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_sync_attr")]
	[System.Serializable]
	public class sc_sync_attr : IExtensible
	{
		public sc_sync_attr() {}
		
		/// <summary>
		/// This field is readonly and never null. The deserializer appends decoded entries to it,
		/// and an empty list writes no bytes.
		/// </summary>
		private readonly List<attr_data_t> _attr_list = new List<attr_data_t>();
		[ProtoMember(1, Name = @"attr_list", DataFormat = DataFormat.Default)]
		public List<attr_data_t> attr_list
		{
			get { return _attr_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
