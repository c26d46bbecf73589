/*
 * Message carrying one required int, no, as protobuf field 1; unknown fields read from the wire
 * are kept in the extension object, which is created only when needed.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"prize_elem_t")]
	[System.Serializable]
	public class prize_elem_t : IExtensible
	{
		public prize_elem_t() {}
		
		private int _no;
		/// <summary>
		/// TwosComplement encodes this as a plain varint, so a negative value such as -1 costs ten
		/// bytes on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"no", DataFormat = DataFormat.TwosComplement)]
		public int no
		{
			get { return _no; }
			set { _no = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
