/*
 * Message named cs_sync_action with no fields. Its encoded body is empty apart from any unknown
 * fields it keeps.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"cs_sync_action")]
	public class cs_sync_action : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
