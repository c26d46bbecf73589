/*
 * Message with no declared fields. Serializing an instance without extension data writes nothing
 * at all.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"sc_cli_unfold_panel")]
	public class sc_cli_unfold_panel : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
