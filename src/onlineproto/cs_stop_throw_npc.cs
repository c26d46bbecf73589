/*
 * A protobuf-net message with two required fixed-size float coordinates, x and y. A new message
 * always encodes to 10 bytes. Unknown fields are kept in the extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_stop_throw_npc")]
	[System.Serializable]
	public class cs_stop_throw_npc : IExtensible
	{
		public cs_stop_throw_npc() {}
		
		/// <summary>
		/// FixedSize means x takes four bytes after key 0x0D, and y four bytes after key 0x15,
		/// whatever their values.
		/// </summary>
		private float _x;
		[ProtoMember(1, IsRequired = true, Name = @"x", DataFormat = DataFormat.FixedSize)]
		public float x
		{
			get { return _x; }
			set { _x = value; }
		}
		private float _y;
		[ProtoMember(2, IsRequired = true, Name = @"y", DataFormat = DataFormat.FixedSize)]
		public float y
		{
			get { return _y; }
			set { _y = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
