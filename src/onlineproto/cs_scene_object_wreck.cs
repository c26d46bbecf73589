/*
 * A protobuf-net message with an optional wreck_type enum and three required unsigned varints:
 * flag, uid_a and uid_b. The enum is omitted when it equals its default. Unknown fields are held
 * in the extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_scene_object_wreck")]
	[System.Serializable]
	public class cs_scene_object_wreck : IExtensible
	{
		public cs_scene_object_wreck() {}
		
		/// <summary>
		/// The initializer and DefaultValue are both scene_wreck_type_object. A sender that leaves
		/// it unchanged sends no tag 1, and the receiver reads scene_wreck_type_object.
		/// </summary>
		private scene_wreck_type_t _wreck_type = scene_wreck_type_t.scene_wreck_type_object;
		[ProtoMember(1, IsRequired = false, Name = @"wreck_type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(scene_wreck_type_t.scene_wreck_type_object)]
		public scene_wreck_type_t wreck_type
		{
			get { return _wreck_type; }
			set { _wreck_type = value; }
		}
		/// <summary>
		/// This is required, so it is always written, under key 0x10.
		/// </summary>
		private uint _flag;
		[ProtoMember(2, IsRequired = true, Name = @"flag", DataFormat = DataFormat.TwosComplement)]
		public uint flag
		{
			get { return _flag; }
			set { _flag = value; }
		}
		/// <summary>
		/// uid_a and uid_b use tags 3 and 4, keys 0x18 and 0x20. Both are sent even when zero.
		/// </summary>
		private uint _uid_a;
		[ProtoMember(3, IsRequired = true, Name = @"uid_a", DataFormat = DataFormat.TwosComplement)]
		public uint uid_a
		{
			get { return _uid_a; }
			set { _uid_a = value; }
		}
		private uint _uid_b;
		[ProtoMember(4, IsRequired = true, Name = @"uid_b", DataFormat = DataFormat.TwosComplement)]
		public uint uid_b
		{
			get { return _uid_b; }
			set { _uid_b = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
