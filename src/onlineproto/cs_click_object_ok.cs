/*
 * Protobuf-net message with one required unsigned field, group_id, at tag 1; unknown fields read
 * from the wire are kept in extensionObject.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"cs_click_object_ok")]
	public class cs_click_object_ok : IExtensible
	{
		private uint _group_id;
		/// <summary>
		/// IsRequired makes protobuf-net write tag 1 even when group_id is 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"group_id", DataFormat = DataFormat.TwosComplement)]
		public uint group_id
		{
			get { return _group_id; }
			set { _group_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
