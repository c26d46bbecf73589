using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"cs_drop_enhance_chip")]
	public class cs_drop_enhance_chip : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
