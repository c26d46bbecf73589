/*
 * A protobuf-net message with a single required unsigned op_type and an extension object for
 * unknown fields.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_scene_use_flame_gun")]
	[System.Serializable]
	public class cs_scene_use_flame_gun : IExtensible
	{
		public cs_scene_use_flame_gun() {}
		
		/// <summary>
		/// This is always written under key 0x08. Zero is sent explicitly rather than omitted.
		/// </summary>
		private uint _op_type;
		[ProtoMember(1, IsRequired = true, Name = @"op_type", DataFormat = DataFormat.TwosComplement)]
		public uint op_type
		{
			get { return _op_type; }
			set { _op_type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
