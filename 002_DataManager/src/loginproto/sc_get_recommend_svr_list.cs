using System;
using ProtoBuf;

namespace loginproto
{
	[Serializable, ProtoContract(Name = @"sc_get_recommend_svr_list")]
	public class sc_get_recommend_svr_list : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
