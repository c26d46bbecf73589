/*
 * Defines a protobuf-net message with one required uid varint.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_scene_bubble_burst_noti")]
	[System.Serializable]
	public class sc_scene_bubble_burst_noti : IExtensible
	{
		public sc_scene_bubble_burst_noti() {}
		
		private uint _uid;
		/// <summary>
		/// Required, so a zero uid is still written and present after decoding.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public uint uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
