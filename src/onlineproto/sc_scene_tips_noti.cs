/*
 * Protobuf-net message carrying a single required tips_id at tag 1.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"sc_scene_tips_noti")]
	public class sc_scene_tips_noti : IExtensible
	{
		private uint _tips_id;
		/// <summary>
		/// Required, so tag 1 is emitted even for 0; as a plain varint, a tips_id below 128 fits in
		/// one byte.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"tips_id", DataFormat = DataFormat.TwosComplement)]
		public uint tips_id
		{
			get { return _tips_id; }
			set { _tips_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
