using System;
using ProtoBuf;

namespace loginproto
{
	[Serializable, ProtoContract(Name = @"cs_random_nick")]
	public class cs_random_nick : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
