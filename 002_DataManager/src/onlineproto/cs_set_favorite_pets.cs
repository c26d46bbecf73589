using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"cs_set_favorite_pets")]
	public class cs_set_favorite_pets : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
