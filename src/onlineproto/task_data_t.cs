/*
 * Defines a protobuf-net message with no fields. Any fields it receives are kept in the extension
 * object, so they survive a read and a later write.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"task_data_t")]
	public class task_data_t : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
