/*
 * Empty protobuf-net message with no declared fields, so its encoded form holds only unknown
 * fields retained in extensionObject.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"sc_stop_auto_gather_noti")]
	public class sc_stop_auto_gather_noti : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
