/*
 * Sends a required uid and loc for cs_use_enhance_chip. Both are varint uints, written even when
 * zero.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_use_enhance_chip")]
	[System.Serializable]
	public class cs_use_enhance_chip : IExtensible
	{
		public cs_use_enhance_chip() {}
		
		private uint _uid;
		[ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public uint uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		/// <summary>
		/// loc is a plain uint rather than an enum type, so any value passes through this class
		/// without checking.
		/// </summary>
		private uint _loc;
		[ProtoMember(2, IsRequired = true, Name = @"loc", DataFormat = DataFormat.TwosComplement)]
		public uint loc
		{
			get { return _loc; }
			set { _loc = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
