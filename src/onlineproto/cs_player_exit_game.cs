/*
 * An empty protobuf-net message. Serializing a new instance produces no bytes, and any unknown
 * fields read earlier are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"cs_player_exit_game")]
	public class cs_player_exit_game : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
