/*
 * Protobuf-net message with no fields; it encodes to an empty body plus any unknown fields held in
 * extensionObject.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"sc_swap_branch_scene")]
	public class sc_swap_branch_scene : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
