using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"cs_cli_unfold_panel")]
	public class cs_cli_unfold_panel : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
