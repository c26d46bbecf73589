/*
 * Request that names one device by index, with the same shape as cs_accelerate_make.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_cancel_make")]
	[System.Serializable]
	public class cs_cancel_make : IExtensible
	{
		public cs_cancel_make() {}
		
		/// <summary>
		/// Required uint, always written, so index 0 is sent explicitly rather than omitted.
		/// </summary>
		private uint _device_index;
		[ProtoMember(1, IsRequired = true, Name = @"device_index", DataFormat = DataFormat.TwosComplement)]
		public uint device_index
		{
			get { return _device_index; }
			set { _device_index = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
