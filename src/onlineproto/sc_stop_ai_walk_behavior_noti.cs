/*
 * Defines a protobuf-net message holding one repeated list of uint uids.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_stop_ai_walk_behavior_noti")]
	[System.Serializable]
	public class sc_stop_ai_walk_behavior_noti : IExtensible
	{
		public sc_stop_ai_walk_behavior_noti() {}
		
		/// <summary>
		/// Not packed, so each uid carries its own tag; the list has no setter and the deserializer
		/// appends into it.
		/// </summary>
		private readonly List<uint> _uids = new List<uint>();
		[ProtoMember(1, Name = @"uids", DataFormat = DataFormat.TwosComplement)]
		public List<uint> uids
		{
			get { return _uids; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
