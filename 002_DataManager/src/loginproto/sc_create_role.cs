using System;
using ProtoBuf;

namespace loginproto
{
	[Serializable, ProtoContract(Name = @"sc_create_role")]
	public class sc_create_role : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
