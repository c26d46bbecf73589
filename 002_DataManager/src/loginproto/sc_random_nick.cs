using System;
using ProtoBuf;

namespace loginproto
{
	[Serializable, ProtoContract(Name = @"sc_random_nick")]
	public class sc_random_nick : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
