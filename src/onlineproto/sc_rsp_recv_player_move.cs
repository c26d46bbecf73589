/*
 * Protobuf-net message declaring no fields, so serializing it writes nothing beyond any extension
 * data kept in extensionObject.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"sc_rsp_recv_player_move")]
	public class sc_rsp_recv_player_move : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
