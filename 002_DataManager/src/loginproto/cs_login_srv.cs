using System;
using ProtoBuf;

namespace loginproto
{
	[Serializable, ProtoContract(Name = @"cs_login_srv")]
	public class cs_login_srv : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
