/*
 * A protobuf-net message whose only payload is a repeated list of unsigned values, with an
 * extension object for unknown fields.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_set_favorite_pets")]
	[System.Serializable]
	public class cs_set_favorite_pets : IExtensible
	{
		public cs_set_favorite_pets() {}
		
		/// <summary>
		/// The list is readonly, so deserialization appends into this instance. Each element is
		/// written as a separate unpacked tag-1 varint, so three entries cost three key bytes.
		/// </summary>
		private readonly List<uint> _catch_time_list = new List<uint>();
		[ProtoMember(1, Name = @"catch_time_list", DataFormat = DataFormat.TwosComplement)]
		public List<uint> catch_time_list
		{
			get { return _catch_time_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
