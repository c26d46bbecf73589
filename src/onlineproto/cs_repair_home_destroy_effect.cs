/*
 * A protobuf-net message holding one required unsigned 64-bit uid, plus the extension object for
 * unknown fields.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_repair_home_destroy_effect")]
	[System.Serializable]
	public class cs_repair_home_destroy_effect : IExtensible
	{
		public cs_repair_home_destroy_effect() {}
		
		/// <summary>
		/// Unlike the uint uid fields in other messages here, this one is ulong. A value above 2^32
		/// - 1 still fits, taking up to ten varint bytes.
		/// </summary>
		private ulong _uid;
		[ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public ulong uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
