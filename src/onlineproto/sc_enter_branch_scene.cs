/*
 * Field-less protobuf-net message whose payload is empty unless unknown fields were read into
 * extensionObject.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"sc_enter_branch_scene")]
	public class sc_enter_branch_scene : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
