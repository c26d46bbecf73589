/*
 * A protobuf-net message with a single required unsigned swap_type and an extension object for
 * unknown fields.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_player_swap_backend")]
	[System.Serializable]
	public class cs_player_swap_backend : IExtensible
	{
		public cs_player_swap_backend() {}
		
		/// <summary>
		/// This is always written, as key 0x08 and a varint, including when zero.
		/// </summary>
		private uint _swap_type;
		[ProtoMember(1, IsRequired = true, Name = @"swap_type", DataFormat = DataFormat.TwosComplement)]
		public uint swap_type
		{
			get { return _swap_type; }
			set { _swap_type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
