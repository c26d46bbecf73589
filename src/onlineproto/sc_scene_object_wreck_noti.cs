/*
 * Defines a protobuf-net message of two required varints, uid_a and uid_b.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_scene_object_wreck_noti")]
	[System.Serializable]
	public class sc_scene_object_wreck_noti : IExtensible
	{
		public sc_scene_object_wreck_noti() {}
		
		private uint _uid_a;
		/// <summary>
		/// Kept as separate tags 1 and 2, so swapping the values swaps their meaning; nothing
		/// checks that the two differ.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"uid_a", DataFormat = DataFormat.TwosComplement)]
		public uint uid_a
		{
			get { return _uid_a; }
			set { _uid_a = value; }
		}
		private uint _uid_b;
		[ProtoMember(2, IsRequired = true, Name = @"uid_b", DataFormat = DataFormat.TwosComplement)]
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
