/*
 * Defines a protobuf-net message holding one repeated list of uint values named data_list.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_remove_object_noti")]
	[System.Serializable]
	public class sc_remove_object_noti : IExtensible
	{
		public sc_remove_object_noti() {}
		
		/// <summary>
		/// Read-only reference with no setter: the deserializer appends into this list, and an
		/// empty list writes no bytes.
		/// </summary>
		private readonly List<uint> _data_list = new List<uint>();
		[ProtoMember(1, Name = @"data_list", DataFormat = DataFormat.TwosComplement)]
		public List<uint> data_list
		{
			get { return _data_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
