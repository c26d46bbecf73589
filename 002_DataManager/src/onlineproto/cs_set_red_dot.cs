using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"cs_set_red_dot")]
	public class cs_set_red_dot : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
