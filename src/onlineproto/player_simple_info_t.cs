/*
 * Message contract with no declared fields, so its wire form holds only the unknown fields its
 * extension object keeps from a parsed message.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"player_simple_info_t")]
	public class player_simple_info_t : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
