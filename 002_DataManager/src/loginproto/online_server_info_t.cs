using System;
using ProtoBuf;

namespace loginproto
{
	[Serializable, ProtoContract(Name = @"online_server_info_t")]
	public class online_server_info_t : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
