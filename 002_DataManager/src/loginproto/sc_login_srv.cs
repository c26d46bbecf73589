using System;
using ProtoBuf;

namespace loginproto
{
	[Serializable, ProtoContract(Name = @"sc_login_srv")]
	public class sc_login_srv : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
