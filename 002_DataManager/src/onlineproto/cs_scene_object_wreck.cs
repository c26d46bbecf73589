using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"cs_scene_object_wreck")]
	public class cs_scene_object_wreck : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
