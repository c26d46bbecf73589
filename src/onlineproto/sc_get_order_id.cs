/*
 * Message holding one optional order_id string in field 1. The string is written only when it
 * differs from its declared default.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_get_order_id")]
	[System.Serializable]
	public class sc_get_order_id : IExtensible
	{
		public sc_get_order_id() {}
		
		/// <summary>
		/// Length-prefixed UTF-8 on the wire; if the field is absent, a reader keeps this
		/// initializer's value.
		/// </summary>
		private string _order_id = "";
		[ProtoMember(1, IsRequired = false, Name = @"order_id", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string order_id
		{
			get { return _order_id; }
			set { _order_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
