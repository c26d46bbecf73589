/*
 * A protobuf-net message with no fields of its own. It serializes to zero bytes unless an earlier
 * read captured unknown fields into its extension object.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"cs_finish_cut_tree")]
	public class cs_finish_cut_tree : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
