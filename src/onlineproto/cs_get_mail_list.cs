/*
 * A field-less protobuf-net message. Only its contract name and any extension data it carries tell
 * it apart from the other empty messages.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"cs_get_mail_list")]
	public class cs_get_mail_list : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
