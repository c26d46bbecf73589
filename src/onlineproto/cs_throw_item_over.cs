/*
 * Message named cs_throw_item_over with no fields. Its encoded body is empty apart from any
 * unknown fields it keeps.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"cs_throw_item_over")]
	public class cs_throw_item_over : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
