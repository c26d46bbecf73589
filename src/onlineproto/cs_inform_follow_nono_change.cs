/*
 * A protobuf-net message with no declared fields. On the wire it is empty unless its extension
 * object holds captured unknown data.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"cs_inform_follow_nono_change")]
	public class cs_inform_follow_nono_change : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
