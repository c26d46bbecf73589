/*
 * Message named cs_stop_vehicle with no fields. Its encoded body is empty apart from any unknown
 * fields it keeps.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"cs_stop_vehicle")]
	public class cs_stop_vehicle : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
