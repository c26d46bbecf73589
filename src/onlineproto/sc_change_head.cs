/*
 * Message with one optional head_data_t in field 1. The field is omitted when head is null, and
 * unknown fields go to the extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_change_head")]
	[System.Serializable]
	public class sc_change_head : IExtensible
	{
		public sc_change_head() {}
		
		/// <summary>
		/// The null initializer matches DefaultValue(null), so a parsed message without field 1
		/// leaves head null.
		/// </summary>
		private head_data_t _head = null;
		[ProtoMember(1, IsRequired = false, Name = @"head", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public head_data_t head
		{
			get { return _head; }
			set { _head = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
