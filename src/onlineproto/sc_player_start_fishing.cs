/*
 * Defines a protobuf-net message with a single required fish_id varint.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_player_start_fishing")]
	[System.Serializable]
	public class sc_player_start_fishing : IExtensible
	{
		public sc_player_start_fishing() {}
		
		private uint _fish_id;
		/// <summary>
		/// Required: a zero fish_id is still written, so the field is never missing after decoding.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"fish_id", DataFormat = DataFormat.TwosComplement)]
		public uint fish_id
		{
			get { return _fish_id; }
			set { _fish_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
