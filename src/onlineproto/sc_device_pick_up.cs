/*
 * Message with one optional nested device_state_t in field 1. It is skipped on output when null,
 * so device_state may be null after parsing.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_device_pick_up")]
	[System.Serializable]
	public class sc_device_pick_up : IExtensible
	{
		public sc_device_pick_up() {}
		
		private device_state_t _device_state = null;
		[ProtoMember(1, IsRequired = false, Name = @"device_state", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public device_state_t device_state
		{
			get { return _device_state; }
			set { _device_state = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
