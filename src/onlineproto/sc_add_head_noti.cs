/*
 * Message carrying one optional head_data_t as field 1, written only when non-null. A message that
 * arrives without field 1 leaves head at its null initializer.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_add_head_noti")]
	[System.Serializable]
	public class sc_add_head_noti : IExtensible
	{
		public sc_add_head_noti() {}
		
		private head_data_t _head = null;
		[ProtoMember(1, IsRequired = false, Name = @"head", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public head_data_t head
		{
			get { return _head; }
			set { _head = value; }
		}
		/// <summary>
		/// Keeps unrecognised fields so they are written back out when the message is serialized
		/// again.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
