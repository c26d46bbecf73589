/*
 * Declares a message contract with no fields; it encodes to no bytes beyond any preserved unknown
 * fields.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"sc_pet_bind_device")]
	public class sc_pet_bind_device : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
